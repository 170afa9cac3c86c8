/*
 * Reads trading-account data from a back office and submits loan and policy requests to it, over
 * two transports. The first is ServiceOraDb.ORADBSoapClient, which runs "APPEXT" procedures built
 * as XCommand XML and maps the reply's first table through XResult into model lists. The second is
 * OnlineTradingWcfClient: ExecBOReport and getDataFromBO return XML that XmlHelper turns into a
 * DataSet, and ExecBOFunction returns a dictionary of output parameters that is checked for an
 * error code of "0". Each method builds its own client, so calls share no connection or state
 * beyond the constant parameter names. sp_mrgntrade_get(custodycd, afacctno) merges GetCIInfoTVB
 * and GetCISummaryAccount into one balance model. Most methods catch and log failures and return
 * null, an empty DataSet, 0 or a message string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using XMLClient20;
using AppLibrary.Models;

namespace SelveNor.Models
{
    public class TradeAcctRepository
    {
        /// <summary>
        /// Output parameter names passed to every ExecBOFunction call; they are also the keys read
        /// from the returned dictionary, where an error code of "0" means success.
        /// </summary>
        private const string C_COREFSS_ERRCODE = "p_err_code";
        private const string C_COREFSS_ERRMSG = "p_err_message";
        /// <summary>
        /// Filled from CommonLib.GetVIAAPI() once per repository instance, when the object is
        /// constructed.
        /// </summary>
        private string p_viaAPI = SelveNor.Commonlib.CommonLib.GetVIAAPI();
        private log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");
        /// <summary>
        /// Lấy sức mua
        /// </summary>
        /// <param name="p_afacctno">Account</param>
        /// <returns>PP</returns>
        public TradeAcctModel sp_mrgntrade_get(string p_afacctno)
        {
            // Stays null only if an exception is thrown; a reply with no rows gives an empty model
            // instead.
            TradeAcctModel entity = null;
            // Created outside the try so the finally block can close it; an exception from the
            // constructor itself reaches the caller.
            ServiceOraDb.ORADBSoapClient svOraDb = new ServiceOraDb.ORADBSoapClient();
            try
            {
                svOraDb.Open();
                IList<XParameter> parraParameter = new List<XParameter>();
                parraParameter.Add(new XParameter("p_afacctno", p_afacctno));
                // "APPEXT" plus the procedure name selects what the ORADB service runs; the
                // parameter names must match that procedure's arguments.
                XCommand cmd = new XCommand("APPEXT", "sp_mrgntrade_get", parraParameter);
                string sRs = svOraDb.ExecuteReader(cmd.ToXML());
                XResult xResult = new XResult(sRs);
                // Converts result table 0 of the XML reply into TradeAcctModel objects.
                var tmp = xResult.ToListByProperty<TradeAcctModel>(0);
                // Only the first row is kept. With zero rows the caller gets a blank model rather
                // than null, so null means the call failed.
                if (tmp.Count > 0) entity = tmp[0];
                else entity = new TradeAcctModel();
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOraDb);
            }
            return entity;
        }

        /// <summary>
        /// Has no try/catch, so service or XML conversion errors reach the caller. custodycd is
        /// accepted but not sent, and the price is passed through as the caller's string.
        /// </summary>
        public DataSet GetBD_GET_PP_SE(string custodycd, string strAccount, string strSymbol, string strPrice)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient br = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string rptResult = "";
            System.Data.DataSet rptData = new System.Data.DataSet();
            // The three arrays are parallel: entry i of each one names, values and types the same
            // report parameter, so they must stay the same length and order.
            string[] paraName = { "afcctno", "p_symbol", "p_quoteprice" };
            string[] paraValue = { strAccount, strSymbol, strPrice };
            string[] paraType = { "String", "String", "String" };
            rptResult = br.ExecBOReport("BD_GET_PP_SE", "BOData", paraName, paraValue, paraType);
            rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptResult);
            return rptData;
        }

        /// <summary>
        /// Lấy sức mua
        /// </summary>
        /// <param name="p_afacctno">Account</param>
        /// <returns>PP</returns>
        public BALANCEFLEXModel sp_mrgntrade_get(string p_custodycd, string p_afacctno)
        {
            // Returns a model built from two back-office reports, or null if either report or any
            // parse step fails.
            BALANCEFLEXModel entity = null;
            DataSet dsCI = new DataSet();
            DataSet dsSummary = new DataSet();
            try
            {
                // Both reports are read as row 0 of table 0; an empty result throws, the exception
                // is logged, and the method returns null.
                dsCI = GetCIInfoTVB(p_custodycd, p_afacctno);
                // Both reports are fetched before any row is read, so a failure in either one ends
                // in the catch.
                dsSummary = GetCISummaryAccount(p_custodycd, p_afacctno);
                entity = new BALANCEFLEXModel();
                // Only the five summary fields below come from the GETCI_SUMMARYACCOUNT row; every
                // other field comes from the GETSUBACCOUNTINFO row.
                DataRow drInfo = dsSummary.Tables[0].Rows[0];
                DataRow drCI = dsCI.Tables[0].Rows[0];
                // decimal.Parse uses the current culture, and a DBNull column turns into an empty
                // string that throws, which gives null. Only the three CASH_RECEIVING columns below
                // fall back to 0 when null.
                entity.ADDAMT = decimal.Parse(drInfo["ADDAMT"].ToString());
                entity.BANKBALANCE = decimal.Parse(drInfo["BANKBALANCE"].ToString());
                entity.CALLDAY = decimal.Parse(drInfo["CALLDAY"].ToString());
                entity.AVLADVANCE = decimal.Parse(drInfo["AVLADVANCE"].ToString());
                entity.CIMBALANCE = decimal.Parse(drInfo["CIMBALANCE"].ToString());

                // ISMARGIN, AFSTATUS and AFSTATUS_EN are copied as strings, so a DBNull there
                // becomes "" instead of failing the whole call.
                entity.ISMARGIN = drCI["ISMARGIN"].ToString();
                entity.WITH_BALANCE = decimal.Parse(drCI["WITH_BALANCE"].ToString());
                entity.BALANCE = decimal.Parse(drCI["BALANCE"].ToString());
                entity.CIBALANCE = decimal.Parse(drCI["CIBALANCE"].ToString());
                entity.TDBALANCE = decimal.Parse(drCI["TDBALANCE"].ToString());
                entity.RCVAMT = decimal.Parse(drCI["RCVAMT"].ToString());
                entity.INTBALANCE = decimal.Parse(drCI["INTBALANCE"].ToString());
                entity.TOTALSEAMT = decimal.Parse(drCI["TOTALSEAMT"].ToString());
                entity.TOTALBUYAMT = decimal.Parse(drCI["TOTALBUYAMT"].ToString());
                entity.MRQTTYAMT = decimal.Parse(drCI["MRQTTYAMT"].ToString());
                entity.NONMRQTTYAMT = decimal.Parse(drCI["NONMRQTTYAMT"].ToString());
                entity.DFQTTYAMT = decimal.Parse(drCI["DFQTTYAMT"].ToString());
                entity.TOTALODAMT = decimal.Parse(drCI["TOTALODAMT"].ToString());
                entity.TRFBUYAMT = decimal.Parse(drCI["TRFBUYAMT"].ToString());
                entity.SECUREAMT = decimal.Parse(drCI["SECUREAMT"].ToString());
                entity.T0AMT = decimal.Parse(drCI["T0AMT"].ToString());
                entity.MRAMT = decimal.Parse(drCI["MRAMT"].ToString());
                entity.RCVADVAMT = decimal.Parse(drCI["RCVADVAMT"].ToString());
                entity.DFODAMT = decimal.Parse(drCI["DFODAMT"].ToString());
                entity.TDODAMT = decimal.Parse(drCI["TDODAMT"].ToString());
                entity.DEPOFEEAMT = decimal.Parse(drCI["DEPOFEEAMT"].ToString());
                entity.DEPOFEEAMTACR = decimal.Parse(drCI["DEPOFEEAMTACR"].ToString());
                entity.NETASSVAL = decimal.Parse(drCI["NETASSVAL"].ToString());
                entity.SESECURED = decimal.Parse(drCI["SESECURED"].ToString());
                entity.SESECURED_AVL = decimal.Parse(drCI["SESECURED_AVL"].ToString());
                entity.SESECURED_BUY = decimal.Parse(drCI["SESECURED_BUY"].ToString());
                entity.ACCOUNTVALUE = decimal.Parse(drCI["ACCOUNTVALUE"].ToString());
                entity.QTTYAMT = decimal.Parse(drCI["QTTYAMT"].ToString());
                entity.CIBALANCE2 = decimal.Parse(drCI["CIBALANCE2"].ToString());
                entity.MRCRLIMIT = decimal.Parse(drCI["MRCRLIMIT"].ToString());
                entity.BANKAVLBAL = decimal.Parse(drCI["BANKAVLBAL"].ToString());
                entity.TOTALODAMT2 = decimal.Parse(drCI["TOTALODAMT2"].ToString());
                entity.RCVAMT1 = decimal.Parse(drCI["RCVAMT1"].ToString());
                entity.PP0 = decimal.Parse(drCI["PP0"].ToString());
                entity.MRRATE = decimal.Parse(drCI["MRRATE"].ToString());
                entity.MRCRLIMITMAX = decimal.Parse(drCI["MRCRLIMITMAX"].ToString());
                entity.ADVANCELINE = decimal.Parse(drCI["ADVANCELINE"].ToString());
                entity.AVLLIMIT = decimal.Parse(drCI["AVLLIMIT"].ToString());
                entity.MRCRLIMITREMAIN = decimal.Parse(drCI["MRCRLIMITREMAIN"].ToString());
                entity.HOLDBALANCE = decimal.Parse(drCI["HOLDBALANCE"].ToString());
                entity.AVLWITHDRAW = decimal.Parse(drCI["AVLWITHDRAW"].ToString());
                entity.CALLAMT = decimal.Parse(drCI["CALLAMT"].ToString());
                entity.CARECEIVING = decimal.Parse(drCI["CARECEIVING"].ToString());
                entity.PP = decimal.Parse(drCI["PP"].ToString());
                entity.MARGINRATE = decimal.Parse(drCI["MARGINRATE"].ToString());
                entity.AFSTATUS = drCI["AFSTATUS"].ToString();
                entity.ADD_TO_MRCRATE = decimal.Parse(drCI["ADD_TO_MRCRATE"].ToString());
                entity.ADD_TO_MRIRATE = decimal.Parse(drCI["ADD_TO_MRIRATE"].ToString());
                entity.ADD_TO_MRMRATE = decimal.Parse(drCI["ADD_TO_MRMRATE"].ToString());
                entity.SE_TO_MRCRATE = decimal.Parse(drCI["SE_TO_MRCRATE"].ToString());
                entity.SE_TO_MRIRATE = decimal.Parse(drCI["SE_TO_MRIRATE"].ToString());
                entity.SE_TO_MRMRATE = decimal.Parse(drCI["SE_TO_MRMRATE"].ToString());
                entity.SE_TO_MRCRATEUB = decimal.Parse(drCI["SE_TO_MRCRATEUB"].ToString());
                entity.SE_TO_MRIRATEUB = decimal.Parse(drCI["SE_TO_MRIRATEUB"].ToString());
                entity.SE_TO_MRMRATEUB = decimal.Parse(drCI["SE_TO_MRMRATEUB"].ToString());
                entity.BALDEFOVD = decimal.Parse(drCI["BALDEFOVD"].ToString());
                entity.BUYQTTY = decimal.Parse(drCI["BUYQTTY"].ToString());
                entity.MARGIN_EXECBUYAMT = decimal.Parse(drCI["MARGIN_EXECBUYAMT"].ToString());
                entity.RPTMRIRATE = decimal.Parse(drCI["RPTMRIRATE"].ToString());
                entity.RPTMRMRATE = decimal.Parse(drCI["RPTMRMRATE"].ToString());
                entity.RPTMRLRATE = decimal.Parse(drCI["RPTMRLRATE"].ToString());
                entity.RPTMRCRATE = decimal.Parse(drCI["RPTMRCRATE"].ToString());
                entity.RPTMRWRATE = decimal.Parse(drCI["RPTMRWRATE"].ToString());
                entity.ADDVND = decimal.Parse(drCI["ADDVND"].ToString());
                entity.RECEIVINGAMT = decimal.Parse(drCI["RECEIVINGAMT"].ToString());
                entity.ADDAMOUNT = decimal.Parse(drCI["ADDAMOUNT"].ToString());
                entity.ADDAMOUNTI = decimal.Parse(drCI["ADDAMOUNTI"].ToString());
                entity.ADDAMOUNTM = decimal.Parse(drCI["ADDAMOUNTM"].ToString());
                entity.BAMT = decimal.Parse(drCI["BAMT"].ToString());
                entity.DCLAMTLIMIT = decimal.Parse(drCI["DCLAMTLIMIT"].ToString());
                entity.CLAMTLIMIT = decimal.Parse(drCI["CLAMTLIMIT"].ToString());
                entity.AFSTATUS_EN = drCI["AFSTATUS_EN"].ToString();
                entity.SEASS = decimal.Parse(drCI["SEASS"].ToString());
                entity.MRDRATE = decimal.Parse(drCI["MRDRATE"].ToString());
                entity.OUTSTANDING_HOLD_DEPOFEE = decimal.Parse(drCI["OUTSTANDING_HOLD_DEPOFEE"].ToString());
                entity.OUTSTANDING_AMT = decimal.Parse(drCI["OUTSTANDING_AMT"].ToString());
                entity.ADD_TO_MRDRATE = decimal.Parse(drCI["ADD_TO_MRDRATE"].ToString());
                entity.TVBRATE = decimal.Parse(drCI["TVBRATE"].ToString());
                entity.BANKRATE = decimal.Parse(drCI["BANKRATE"].ToString());
                // Worked case: DBNull gives 0, "1500" gives 1500, and an empty or non-numeric
                // string still throws and makes the method return null.
                entity.CASH_RECEIVING_T1 = drCI["CASH_RECEIVING_T1"] == DBNull.Value ? 0 : decimal.Parse(drCI["CASH_RECEIVING_T1"].ToString());
                entity.CASH_RECEIVING_T2 = drCI["CASH_RECEIVING_T2"] == DBNull.Value ? 0 : decimal.Parse(drCI["CASH_RECEIVING_T2"].ToString());
                entity.CASH_RECEIVING_T3 = drCI["CASH_RECEIVING_T3"] == DBNull.Value ? 0 : decimal.Parse(drCI["CASH_RECEIVING_T3"].ToString());
                WebApiApplication.log.Info("sp_mrgntrade_get ok");
            }
            catch (Exception ex)
            {
                // Logs both identifiers before the exception text, so a failed lookup can be
                // traced to its account.
                WebApiApplication.log.Error("sp_mrgntrade_get: p_custodycd: " + p_custodycd + " p_afacctno: " + p_afacctno);
                WebApiApplication.log.Error(ex.Message);
                // Drops a partly filled model, so callers get either every field or null.
                entity = null;
            }
            finally
            {

            }
            return entity;
        }
        /// <summary>
        /// Lấy thông tin khối lượng MUA/BÁN Chứng khoán
        /// </summary>
        /// <param name="p_afacctno">Account</param>
        /// <param name="p_codeid">Mã chứng khoán</param>
        /// <returns>Thông tin khối lượng MUA/BÁN chứng khoán</returns>
        public TradeShareModel sp_sharestrade_get(string p_afacctno, string p_codeid)
        {
            // Null when the search returns no rows or failed. Passing an empty code makes the
            // search list every holding.
            IList<TradeShareModel> entity = sp_sharestrade_search(p_afacctno, p_codeid);
            // A failed search (null) and a search with no rows both come back as null; extra rows
            // beyond the first are ignored.
            return entity != null && entity.Count > 0 ? entity[0] : null;
        }

        /// <summary>
        /// Lấy danh sách chứng khoán tài khoản hiện có
        /// </summary>
        /// <param name="p_afacctno">Account</param>
        /// <returns>Danh sách chứng khoán tài khoản hiện có</returns>
        public IList<TradeShareModel> sp_sharestrade_list(string p_afacctno)
        {
            // Null if the call fails, otherwise a list that may be empty.
            return sp_sharestrade_search(p_afacctno, string.Empty);
        }

        /// <summary>
        /// Shared by sp_sharestrade_get and sp_sharestrade_list. It always calls the procedure
        /// sp_sharestrade_get and returns null on failure.
        /// </summary>
        private IList<TradeShareModel> sp_sharestrade_search(string p_afacctno, string p_codeid)
        {
            IList<TradeShareModel> entity = null;
            ServiceOraDb.ORADBSoapClient svOraDb = new ServiceOraDb.ORADBSoapClient();
            try
            {
                svOraDb.Open();
                IList<XParameter> parraParameter = new List<XParameter>();
                parraParameter.Add(new XParameter("p_afacctno", p_afacctno));
                parraParameter.Add(new XParameter("p_codeid", p_codeid));
                XCommand cmd = new XCommand("APPEXT", "sp_sharestrade_get", parraParameter);
                string sRs = svOraDb.ExecuteReader(cmd.ToXML());
                XResult xResult = new XResult(sRs);
                // A reply with no rows gives an empty list, not null.
                entity = xResult.ToListByProperty<TradeShareModel>(0);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOraDb);
            }
            return entity;
        }

        /// <summary>
        /// Lấy thông tin tiến độ khớp lệnh
        /// </summary>
        /// <param name="p_afacctno">Account</param>
        /// <param name="p_fromdate">Từ ngày</param>
        /// <param name="p_todate">Đến ngày</param>
        /// <returns>Thông tin tiến độ khớp lệnh.</returns>
        public IList<TradeStateModel> sp_tradestate_get(string p_afacctno, DateTime p_fromdate, DateTime p_todate)
        {
            // Null on failure; an empty list means the range had no rows.
            IList<TradeStateModel> entity = null;
            ServiceOraDb.ORADBSoapClient svOraDb = new ServiceOraDb.ORADBSoapClient();
            try
            {
                svOraDb.Open();
                IList<XParameter> parraParameter = new List<XParameter>();
                parraParameter.Add(new XParameter("p_afacctno", p_afacctno));
                // Sends only the date as a two-digit day, the abbreviated month name and a
                // four-digit year; the time of day is dropped. string.Format uses the current
                // culture, so the month text follows the server's culture.
                parraParameter.Add(new XParameter("p_fromdate", string.Format("{0:dd-MMM-yyyy}", p_fromdate), XDataType.DTime));
                parraParameter.Add(new XParameter("p_todate", string.Format("{0:dd-MMM-yyyy}", p_todate), XDataType.DTime));
                XCommand cmd = new XCommand("APPEXT", "sp_tradestate_get", parraParameter);
                string sRs = svOraDb.ExecuteReader(cmd.ToXML());
                XResult xResult = new XResult(sRs);
                entity = xResult.ToListByProperty<TradeStateModel>(0);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOraDb);
            }
            return entity;
        }
        /// <summary>
        /// Returns the list from inside the try, and the finally block still closes the client
        /// before the caller gets it. Null means the call failed.
        /// </summary>
        public IList<TradeMatchedModel> sp_dealtrade_get(string p_afacctno, string p_symbol, DateTime p_fromdate, DateTime p_todate)
        {
            ServiceOraDb.ORADBSoapClient svOraDb = new ServiceOraDb.ORADBSoapClient();
            try
            {
                svOraDb.Open();
                IList<XParameter> parraParameter = new List<XParameter>();
                parraParameter.Add(new XParameter("p_afacctno", p_afacctno));
                parraParameter.Add(new XParameter("p_symbol", p_symbol));
                // Same date text as sp_tradestate_get, built with DateTime.ToString and so also
                // following the current culture.
                parraParameter.Add(new XParameter("p_fromdate", p_fromdate.ToString("dd-MMM-yyyy"), XDataType.DTime));
                parraParameter.Add(new XParameter("p_todate", p_todate.ToString("dd-MMM-yyyy"), XDataType.DTime));
                XCommand cmd = new XCommand("APPEXT", "sp_dealtrade_get", parraParameter);
                string sRs = svOraDb.ExecuteReader(cmd.ToXML());
                XResult xResult = new XResult(sRs);
                return xResult.ToListByProperty<TradeMatchedModel>(0);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOraDb);
            }
            return null;
        }

        /// <summary>
        /// No try/catch: service and conversion errors reach the caller.
        /// </summary>
        public DataSet GetCashInformation(string custodycd, string strAccount)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient br = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string rptResult = "";
            System.Data.DataSet rptData = new System.Data.DataSet();
            string[] paraName = { "p_custodycd", "p_afacctno" };
            string[] paraValue = { custodycd, strAccount };
            string[] paraType = { "String", "String" };
            rptResult = br.ExecBOReport("GETCASHINFORMATION", "CI", paraName, paraValue, paraType);
            rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptResult);
            return rptData;
        }
        /// <summary>
        /// Only the account number is sent to GETSUBACCOUNTINFO; custodycd is accepted but unused.
        /// The result feeds the second sp_mrgntrade_get overload, which reads row 0 of table 0.
        /// </summary>
        public DataSet GetCIInfoTVB(string custodycd, string strAccount)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient br = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string rptResult = "";
            System.Data.DataSet rptData = new System.Data.DataSet();
            string[] paraName = { "p_afacctno" };
            string[] paraValue = { strAccount };
            string[] paraType = { "String" };
            rptResult = br.ExecBOReport("GETSUBACCOUNTINFO", "CI", paraName, paraValue, paraType);
            rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptResult);
            return rptData;
        }
        /// <summary>
        /// Sends both identifiers to GETCI_SUMMARYACCOUNT. The second sp_mrgntrade_get overload
        /// reads its five summary fields from row 0 of this result.
        /// </summary>
        public DataSet GetCISummaryAccount(string custodycd, string strAccount)
        {
            SelveNor.ServiceOTrade.OnlineTradingWcfClient br = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            string rptResult = "";
            System.Data.DataSet rptData = new System.Data.DataSet();
            string[] paraName = { "p_custodycd", "p_afacctno" };
            string[] paraValue = { custodycd, strAccount };
            string[] paraType = { "String", "String" };
            rptResult = br.ExecBOReport("GETCI_SUMMARYACCOUNT", "CI", paraName, paraValue, paraType);
            rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptResult);
            return rptData;
        }

        /// <summary>
        /// Returns "" on success, the back office's error message when the code is not "0", or a
        /// fixed message when the call throws.
        /// </summary>
        public string RegisterPolicy(string P_CUSTID, string P_ACTYPE, string P_BROKERID)
        {
            string p_CustIp = "";
            string p_DevType = "";
            string p_DeviceId = "";
            string p_Result = string.Empty;

            string p_ValidType = "";

            string p_err_code = "";
            string p_err_message = "";
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();

            try
            {
                // The last array sets each parameter's direction. The two error parameters, marked
                // "2", are the values read back from strResult; the others, marked "1", are sent
                // in. IP, via, validation type and device fields go out as empty strings.
                Dictionary<string, string> strResult = svOTrade.ExecBOFunction("REGISTER_POLICY", "BOData",
                                                        new string[] { "P_CUSTID", "P_ACTYPE", "P_BROKERID", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG,
                                                                "p_ipaddress", "p_via", "p_validationtype", "p_devicetype", "p_device"}, 
                                                        new object[] { P_CUSTID, P_ACTYPE, P_BROKERID, p_err_code, p_err_message,
                                                                p_CustIp,"",p_ValidType,p_DevType,p_DeviceId},
                                                        new string[] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", 
                                                                "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"},
                                                        new string[] { "1", "1", "1", "2", "2", "1", "1", "1", "1", "1" });
                // A failure is logged and returns an error message; only success is empty.
                if (strResult[C_COREFSS_ERRCODE] == "0")
                    p_Result = string.Empty;
                else
                    p_Result = strResult[C_COREFSS_ERRMSG];

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("RegisterPolicy" + ex.Message);
                // Exceptions become this fixed user-facing text, so callers cannot tell them apart
                // from the message text alone.
                p_Result = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }


            return p_Result;
        }

        /// <summary>
        /// Returns an empty DataSet when the call or the conversion fails.
        /// </summary>
        public DataSet getVarvalueSysvar(string pv_varname, string pv_grname)
        {
            string result = string.Empty;
            string strFuncName = "GETVARVALUESYSVAR";
            string strSchema = "DF";

            string[] paraName = { 
                                    "p_varname",
                                    "p_grname"
                                };
            object[] paraValue = { 
                                    pv_varname,
                                    pv_grname
                                 };
            // getDataFromBO takes names and values only, so these types are not sent with the
            // call.
            string[] paraType = { 
                                    "VARCHAR2",
                                    "VARCHAR2"
                                };
            DataSet ds = new DataSet();
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            try
            {
                // The one client of this call, closed in finally.
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                result = svOTrade.getDataFromBO(strFuncName, strSchema, paraName, paraValue);
                WebApiApplication.log.Info("getVarvalueSysvar Result" + result);
                ds = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(result);
            }
            catch (Exception ex)
            {

                // The logged result is empty if the service call threw, or holds the raw reply if
                // only the XML conversion failed.
                WebApiApplication.log.Error("getVarvalueSysvar().:[" + result + "]", ex);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return ds;
        }

        /// <summary>
        /// Returns the first row's FEEAMOUNT, or 0 when there is no row or anything fails, so a
        /// real zero fee and a failure look the same.
        /// </summary>
        public decimal getDebtLiquidationFees(string pv_feecode, string pv_amount)
        {
            string result = string.Empty;
            string strFuncName = "GETTRANSACTFEE";
            string strSchema = "DF";

            string[] paraName = { 
                                    "pv_feecode",
                                    "pv_amount"
                                };
            // The amount goes to the back office as the caller's string, unparsed.
            object[] paraValue = { 
                                    pv_feecode,
                                    pv_amount
                                 };
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            try
            {
                result = svOTrade.getDataFromBO(strFuncName, strSchema, paraName, paraValue);
                WebApiApplication.log.Info("getDebtLiquidationFees Result" + result);
                DataSet ds = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(result);
                // A reply with no tables makes Tables[0] throw, which is caught and also gives 0.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // Convert.ToDecimal(string) follows the current culture, so a reply using
                    // another decimal separator throws and returns 0.
                    return Convert.ToDecimal(ds.Tables[0].Rows[0]["FEEAMOUNT"].ToString());
                }
            }
            catch (Exception ex)
            {

                WebApiApplication.log.Error("getDebtLiquidationFees().:[" + result + "]", ex);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
            }
            return 0;
        }

        /// <summary>
        /// Returns "" on success, a validation or back-office message otherwise. Checks run in
        /// order: date format, principal above zero, new date after today, then the call.
        /// </summary>
        public string ExtendMarginDealSubmit(string p_AUTOID, string p_ExtendDate, string p_fee, string p_description, string p_PRINAMT, string p_DateMaturity)
        {
            string p_Result = string.Empty;
            string p_err_code = "";
            string p_err_message = "";
            // Overwritten from CommonLib.GetFREEEXTMARGIN() before the back-office call.
            string p_feetype = "0014";

            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            try
            {
                // Formatting today and parsing it back gives today's date at midnight, so the
                // later comparison works on whole days.
                DateTime nowTime = DateTime.ParseExact(DateTime.Now.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture), "dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                DateTime p_EXTENDDATE = System.DateTime.Now;

                try
                {
                    // The text must be day/month/year split on '/': part 0 is the day, 1 the
                    // month, 2 the year, and any further parts are ignored. Fewer than three
                    // parts, a non-number or an impossible day throws into the inner catch, which
                    // returns the date format message. A two-digit year such as 30 becomes year 30
                    // and then fails the future check.
                    p_ExtendDate = p_ExtendDate.Trim();
                    String[] sArray = p_ExtendDate.Split('/');

                    int p_Year = int.Parse(sArray[2]);
                    int p_Month = int.Parse(sArray[1]);
                    int p_Day = int.Parse(sArray[0]);

                    p_EXTENDDATE = new DateTime(p_Year, p_Month, p_Day);
                }
                catch (Exception ex)
                {
                    WebApiApplication.log.Error("ExtendMarginDealSubmit time formart error:" + ex.Message);
                    p_Result = "Định dạng ngày tháng năm không hợp lệ!";
                    return p_Result;
                }

                // The principal is parsed with the invariant culture, so the decimal separator
                // must be '.'. An unparsable value throws into the outer catch and the generic
                // "cannot extend" message comes back. Zero and negative values are refused.
                if (double.Parse(p_PRINAMT, System.Globalization.CultureInfo.InvariantCulture) <= 0)
                {
                    return "Nợ gốc phải lớn hơn 0!";
                }
                // Strictly later than today: a date equal to today is refused.
                if (p_EXTENDDATE <= nowTime)
                {
                    return "Ngày đến hạn mới phải lớn hơn ngày hiện tại!";
                }

                p_feetype = SelveNor.Commonlib.CommonLib.GetFREEEXTMARGIN();

                // p_todate is sent as the trimmed input string typed "DATE", not as the parsed
                // DateTime, so the back office parses the text itself.
                Dictionary<string, string> strResult = svOTrade.ExecBOFunction("EXTENDMARGINDEAL", "DF",
                                                     new string[] { "p_autoid", "p_todate", "p_feetype", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG },
                                                     new object[] { p_AUTOID, p_ExtendDate, p_feetype, p_err_code, p_err_message },
                                                     new string[] { "VARCHAR2", "DATE", "VARCHAR2", "VARCHAR2", "VARCHAR2" },
                                                     new string[] { "1", "1", "1", "2", "2" });
                if (strResult[C_COREFSS_ERRCODE] == "0")
                    p_Result = string.Empty;
                else
                    p_Result = strResult[C_COREFSS_ERRMSG];


            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("ExtendMarginDealSubmit" + ex.Message);
                p_Result = "Không thể gia hạn khoản vay!";
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }

            return p_Result;
        }

        /// <summary>
        /// Returns "" on success, the back office's message on a non-zero code, or a fixed message
        /// on an exception.
        /// </summary>
        public string PaidMarginDealSubmit(string p_AUTOID, string p_PPRINAMT, string p_PINTAMT, string p_PFEEINTAMT, string p_PFEEINTOVDACR, string p_PTOTALAMT, string p_fee, string p_description)
        {
            string p_Result = string.Empty;
            // This parse sits outside any try, so a non-numeric or null total throws to the
            // caller. Only negative totals are refused; zero passes.
            if (double.Parse(p_PTOTALAMT, System.Globalization.CultureInfo.InvariantCulture) < 0)
            {
                return "Tổng nợ tái ký phải lớn hơn 0!";
            }
            // Created only after the total has passed the check.
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
            try
            {
                // Each amount is parsed and re-printed in the invariant culture, so the back
                // office always receives '.' as the decimal point. For example "1500.50" is sent
                // as "1500.5", and "1,000" is read with its thousands separator as 1000. Digits
                // beyond double precision are lost.
                Dictionary<string, string> strResult = svOTrade.ExecBOFunction("DEALLOANPAYMENTBYAUTOID", "DF",
                                                     new string[] { "p_AUTOID", "p_PPRINAMT", "p_PINTAMT", "p_PFEEINTAMT", "p_PFEEINTOVDACR", "p_PTOTALAMT",
                                                                     "p_fee", "p_description",
                                                                     "p_tlid", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG,"p_ipaddress", "p_via", "p_validationtype", "p_devicetype", "p_device" },
                                                     new object[] { p_AUTOID, Convert.ToDouble(p_PPRINAMT, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), Convert.ToDouble(p_PINTAMT, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), Convert.ToDouble(p_PFEEINTAMT, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
                                                                     Convert.ToDouble(p_PFEEINTOVDACR, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), Convert.ToDouble(p_PTOTALAMT, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture),
                                                                     Convert.ToDouble(p_fee, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture), p_description, "%%",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty},
                                                     new string[] { "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", 
                                                         "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2"},
                                                     new string[] { "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2", "1", "1", "1", "1", "1" });
                if (strResult[C_COREFSS_ERRCODE] == "0")
                    p_Result = string.Empty;
                else
                    p_Result = strResult[C_COREFSS_ERRMSG];

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("RegisterPolicy" + ex.Message);
                p_Result = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }

            return p_Result;
        }



        /// <summary>
        /// Returns an empty list if the call fails. If one row fails to parse, the rows read before
        /// it are still returned, since the list exists before the try.
        /// </summary>
        public IList<IssueTecordHisModel> GETISSUERECORDHIS(string CUSTODYCD, string AFACCTNO, string F_DATE, string T_DATE)
        {

            string FunctionName = "GETISSUERECORDHIS";
            string moduleName = "DF";
            string[] paraName = { "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE" };
            // The dates are sent as the caller's strings, typed VARCHAR2, so the back office does
            // any date parsing.
            object[] paraValue = { CUSTODYCD, AFACCTNO, F_DATE, T_DATE };
            string[] paraType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string rptXml = "";
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            IList<IssueTecordHisModel> fStatementViewList = new List<IssueTecordHisModel>();
            try
            {
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                rptXml = svOTrade.ExecBOReport(FunctionName, moduleName, paraName, paraValue, paraType);
                DataSet rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptXml);
                int num = rptData.Tables[0].Rows.Count;
                for (int i = 0; i < num; i++)
                {
                    DataRow row = rptData.Tables[0].Rows[i];
                    IssueTecordHisModel cash = new IssueTecordHisModel();
                    cash.AFACCTNO = row["AFACCTNO"].ToString();
                    cash.CUSTID = row["CUSTID"].ToString();
                    // DateTime.Parse and decimal.Parse follow the current culture. An empty or
                    // malformed value ends the loop at that row.
                    cash.TXDATE = DateTime.Parse(row["TXDATE"].ToString());
                    cash.TXDESC = row["TXDESC"].ToString();
                    cash.PRINAMT = decimal.Parse(row["PRINAMT"].ToString());
                    cash.INTAMT = decimal.Parse(row["INTAMT"].ToString());
                    cash.INTAMT = decimal.Parse(row["INTAMT"].ToString());
                    cash.FEEAMT = decimal.Parse(row["FEEAMT"].ToString());
                    cash.FEE = decimal.Parse(row["FEE"].ToString());
                    cash.RLSDATE = DateTime.Parse(row["RLSDATE"].ToString());
                    cash.DUEDATE = DateTime.Parse(row["DUEDATE"].ToString());
                    // NEWAMT and STATUS are copied as strings, so DBNull there becomes "" rather
                    // than an error.
                    cash.NEWAMT = row["NEWAMT"].ToString();
                    cash.STATUS = row["STATUS"].ToString();
                    fStatementViewList.Add(cash);
                }

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GETISSUERECORDHIS" + ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return fStatementViewList;
        }


        /// <summary>
        /// Returns an empty DataSet when the report or the XML conversion fails.
        /// </summary>
        public DataSet GetInfoRegisterPolicy(string P_CUSTID)
        {
            string FunctionName = "GET_INFO_REGISTER_POLICY";
            string moduleName = "BOData";
            string[] paraName = { "P_CUSTID" };
            object[] paraValue = { P_CUSTID };
            string[] paraType = { "VARCHAR2" };
            string rptXml = "";

            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            DataSet rptData = new DataSet();
            try
            {
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                rptXml = svOTrade.ExecBOReport(FunctionName, moduleName, paraName, paraValue, paraType);
                rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptXml);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetInfoRegisterPolicy" + ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return rptData;
        }

        /// <summary>
        /// Same pattern as GetInfoRegisterPolicy: an empty DataSet on failure.
        /// </summary>
        public DataSet GetRegisterPolicyList(string P_CUSTID)
        {
            string FunctionName = "GET_REGISTER_POLICY_LIST";
            string moduleName = "BOData";
            string[] paraName = { "P_CUSTID" };
            object[] paraValue = { P_CUSTID };
            string[] paraType = { "VARCHAR2" };
            string rptXml = "";
            DataSet rptData = new DataSet();
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            try
            {
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                rptXml = svOTrade.ExecBOReport(FunctionName, moduleName, paraName, paraValue, paraType);
                rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptXml);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetRegisterPolicyList" + ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return rptData;
        }

        /// <summary>
        /// Dates and symbol are passed through as strings; on failure the result is an empty
        /// DataSet.
        /// </summary>
        public DataSet GetStockStatementInfo(string CurrentAcctno, string fromdate, string todate, string symbol)
        {

            string FunctionName = "GETSECURITIESSTATEMENT";
            string moduleName = "SE";
            string[] paraName = { "AFACCTNO", "F_DATE", "T_DATE", "SYMBOL" };
            object[] paraValue = { CurrentAcctno, fromdate, todate, symbol };
            string[] paraType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string rptXml = "";
            DataSet rptData = new DataSet();
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            try
            {
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                rptXml = svOTrade.ExecBOReport(FunctionName, moduleName, paraName, paraValue, paraType);
                rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptXml);
                // Logs the whole reply XML at info level, but only after the conversion succeeded.
                WebApiApplication.log.Info("GetStockStatementInfo:" + rptXml);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetStockStatementInfo" + ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return rptData;
        }

        /// <summary>
        /// IsMG is sent unchanged as P_ISMG; an empty DataSet comes back on failure.
        /// </summary>
        public DataSet GetBrokerByCustID(string P_CUSTID, string IsMG)
        {

            string FunctionName = "GET_BROKER_BY_CUSTID";
            string moduleName = "BOData";
            string[] paraName = { "P_CUSTID", "P_ISMG" };
            object[] paraValue = { P_CUSTID, IsMG };
            string[] paraType = { "VARCHAR2", "VARCHAR2" };
            string rptXml = "";
            DataSet rptData = new DataSet();
            SelveNor.ServiceOTrade.OnlineTradingWcfClient svOTrade = null;
            try
            {
                svOTrade = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                rptXml = svOTrade.ExecBOReport(FunctionName, moduleName, paraName, paraValue, paraType);
                rptData = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(rptXml);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("getBrokerByCustID" + ex.Message);
            }
            finally
            {
                SelveNor.Commonlib.CommonLib.CloseClient(svOTrade);
                svOTrade = null;
            }
            return rptData;
        }

    }
}
