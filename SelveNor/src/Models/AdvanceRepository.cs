/*
 * Reads and writes margin-loan, right-offer and cash-advance data through a back-office WCF
 * client, plus one Oracle SOAP call for working days. Most read methods send a function name, a
 * module name ("CI" or "DF") and parallel arrays of parameter names, values and types through
 * ExecBOReport or getDataFromBO. They convert the returned XML into a DataSet and map each row of
 * its first table into a model. Write methods go through ExecBOFunction with an extra key array
 * and return an empty string when p_err_code is "0", otherwise the returned message. All methods
 * share the v_client field, each storing a fresh client in it; GET_MARGIN_CALL also calls
 * GETFEEAMTEXTEND and getNextWorkingDate for every row it reads.
 */
using SelveNor.Commonlib;
using SelveNor.ServiceOraDb;
using SelveNor.ServiceOTrade;
using AppLibrary;
using AppLibrary.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using XMLClient20;

namespace SelveNor.Models
{

    /// <summary>
    /// Holds no per-account state, only the client field reused by every call. Callers should not
    /// run two methods on one instance at the same time, because each method overwrites v_client.
    /// </summary>
    public class AdvanceRepository
    {
        /// <summary>
        /// Shared by all methods and replaced on each call. The methods with a finally block close
        /// it there and, in most of them, set it to null.
        /// </summary>
        OnlineTradingWcfClient v_client;

        /// <summary>
        /// Output parameter names sent in the key "2" slots of ExecBOFunction and then looked up in
        /// the returned name-value dictionary.
        /// </summary>
        private const string C_COREFSS_ERRCODE = "p_err_code";
        private const string C_COREFSS_ERRMSG = "p_err_message";
        /// <summary>
        /// Parameter name under which CREATERIGHTOFF passes its description.
        /// </summary>
        private const string C_COREFSS_DESCMSG = "p_desc";
        /// <summary>
        /// Lay danh sach Margincall trong Advance cua A/c
        /// </summary>
        /// <param name="pv_custodycdlogin"></param>
        /// <param name="pv_strAFACCTNO"></param>
        /// <param name="usrID"></param>
        /// <returns></returns>
        public IList<AdvanceModel> GET_MARGIN_CALL(string pv_custodycdlogin, string pv_strAFACCTNO, string usrID)
        {
            // The list is created before the try, so a failure part-way returns the rows already
            // built rather than null.
            DataSet result = new DataSet();
            List<AdvanceModel> lstResult = new List<AdvanceModel>();
            string strReturn = "";
            try
            {
                string P_FUNCTION_NAME = "GET_MARGIN_CALL";
                // "CI" is the module name passed with the function name; the parameter name, value
                // and type arrays must stay the same length and in the same order.
                string P_ASSEM_NAME = "CI";
                string[] arrPara = new string[2] { "pv_custodycdlogin", "pv_strAFACCTNO" };
                object[] arrValue = new object[2] { pv_custodycdlogin, pv_strAFACCTNO };
                string[] arrType = new string[2] { "VARCHAR2", "VARCHAR2" };

                
                v_client = new OnlineTradingWcfClient();
                strReturn = v_client.ExecBOReport(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType);
                result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);
                WebApiApplication.log.Info("GET_MARGIN_CALL pv_custodycdlogin:"+pv_custodycdlogin+" "+strReturn);
                // Reading Tables[0] throws if the XML produced no table; the catch below then
                // returns an empty list.
                int rowcount = result.Tables[0].Rows.Count;
                // Fee code read once per call and sent with each row's principal to
                // GETFEEAMTEXTEND.
                string strFREEEXTMARGIN = CommonLib.GetFREEEXTMARGIN();
                if (rowcount>0)
                {
                    for(int i = 0; i < rowcount; i++)
                    {
                        DataRow dr = result.Tables[0].Rows[i];
                        AdvanceModel obj = new AdvanceModel();
                        obj.AUTOID = dr["AUTOID"].ToString();
                        // EXTDATE is filled from the BEGINDATE column. Parsing uses the server's
                        // current culture, so the back office must send dates in a form that
                        // culture accepts.
                        obj.EXTDATE = DateTime.Parse(dr["BEGINDATE"].ToString());
                        obj.INTAMT = decimal.Parse(dr["INTAMT"].ToString());
                        obj.INTRATE = dr["INTRATE"].ToString();
                        obj.OVERDUEDATE = DateTime.Parse(dr["OVERDUEDATE"].ToString());
                        obj.PAID = decimal.Parse(dr["PAID"].ToString());
                        obj.PRINAMT = decimal.Parse(dr["PRINAMT"].ToString());
                        obj.RLSAMT = decimal.Parse(dr["RLSAMT"].ToString());
                        obj.RLSDATE = DateTime.Parse(dr["RLSDATE"].ToString());
                        obj.EXTIMES = dr["EXTIMES"].ToString();
                        obj.BALDEFOVD = dr["BALDEFOVD"].ToString();
                        // Maps the raw type code to a display label; the "Plus" label produced for
                        // "NH" is tested below when choosing the new due date.
                        string rrtype = convertRRTYPE(dr["RRTYPE"].ToString());
                        obj.RRTYPE = rrtype;
                        obj.ISEXTENED = dr["ISEXTENED"].ToString();
                        obj.EXDAYS = dr["EXDAYS"].ToString();
                        Decimal amtfee = 0;
                        // One fee query per row, with the principal passed as the raw column text.
                        // GETFEEAMTEXTEND stores a new client in v_client, so GetTxDate below and
                        // the close in finally act on that client.
                        DataSet feerate = GETFEEAMTEXTEND(strFREEEXTMARGIN, dr["PRINAMT"].ToString());
                        if (feerate.Tables[0].Rows.Count > 0)
                        {
                            // dr now points at the fee row; nothing later in the loop reads the
                            // margin row again.
                            dr = feerate.Tables[0].Rows[0];
                            amtfee = decimal.Parse(dr["FEEAMT"].ToString());
                        }
                        // Rounds the fee up to a whole unit, for example 1234.2 becomes 1235. It
                        // stays 0 when the fee query returns no rows.
                        obj.FEEAMT = Math.Ceiling(amtfee);
                        // The server's business date is fetched again for every row and used as
                        // the base for the new due date.
                        Dictionary<string, DateTime> server_txdate = v_client.GetTxDate();
                        obj.CURRDATE = server_txdate["CURRDATE"];

                        DateTime dtnextworkingdate = obj.CURRDATE;
                        // When EXDAYS is above zero or the type is "Plus", the new due date starts
                        // from CURRDATE itself; otherwise it starts 89 days later. int.Parse
                        // throws on an empty or non-numeric EXDAYS, which ends the loop through
                        // the catch.
                        if (int.Parse(obj.EXDAYS) > 0 || obj.RRTYPE == "Plus")
                        {
                        }
                        else
                        {
                            // Worked case: EXDAYS "0" and type "Extra" with CURRDATE on day D
                            // gives day D+89 before the working-day adjustment.
                            dtnextworkingdate = obj.CURRDATE.AddDays(89);
                            
                        }
                        // Moves the candidate onto a working day via the Oracle procedure. If that
                        // call fails, the value comes back as DateTime.Now instead.
                        dtnextworkingdate = getNextWorkingDate(dtnextworkingdate);

                        obj.NEWOVERDUEDATE = dtnextworkingdate;
                        lstResult.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged at Info level only; the caller gets the rows built before the
                // failure and no error signal.
                WebApiApplication.log.Info("GET_MARGIN_CALL ex:" + ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            return lstResult;
        }

        /// <summary>
        /// Ham de lay ngay lam viec tiep theo
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DateTime getNextWorkingDate(DateTime dt)
        {
            // Default result. Any failure in the call, or in parsing its answer, returns the
            // current time instead of a working date.
            DateTime re = DateTime.Now;
            var p_newdate = string.Empty;
            var p_flag = string.Empty;
            var strReturn = string.Empty;
            var p_err_code = "";

            ORADBSoapClient _client_OraDb = new ORADBSoapClient();
            try
            {
                _client_OraDb.Open();

                IList<XParameter> paras = new List<XParameter>();
                // The "MMM" month abbreviation comes from the thread's current culture, so the
                // procedure must accept that culture's month names.
                paras.Add(new XParameter("p_date", dt.ToString("dd-MMM-yyyy")));
                // Output parameters with buffer sizes 150 and 10; their values are read back from
                // the XResult by name.
                paras.Add(new XParameter("p_newdate", p_newdate, XDataType.String, XDirection.Output, 150));
                paras.Add(new XParameter("p_flag", p_flag, XDataType.String, XDirection.Output, 10));

                // Runs the stored procedure sp_getnextworkingdate in the APPEXT schema as a
                // non-query. Results come only through the output parameters.
                XCommand cmdNextWorkingDate = new XCommand("APPEXT", "sp_getnextworkingdate", paras);

                String strResult = _client_OraDb.ExecuteNonQuery(cmdNextWorkingDate.ToXML());

                XResult xResult = new XResult(strResult);
                p_err_code = xResult.ToValueOutput("p_flag");
                p_newdate = xResult.ToValueOutput("p_newdate");
                WebApiApplication.log.Info("Getpwd p_newdate:" + p_newdate);
                // Parsed with the current culture. An empty or unparseable p_newdate throws, and
                // the catch leaves re at DateTime.Now.
                re = DateTime.Parse(p_newdate);

            }
            catch (Exception ex)
            {

                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                // The SOAP client is closed and dropped whether or not the call succeeded.
                CommonLib.CloseClient(_client_OraDb);
                _client_OraDb = null;
            }
            return re;
        }

        /// <summary>
        /// Turns back-office type codes into display labels. Codes not listed, including an empty
        /// string, are returned unchanged.
        /// </summary>
        private string convertRRTYPE(String rrtype){
            String strReturn = "";
            switch(rrtype)
            {
                case "NH":
                    strReturn = "Plus";
                    break;
                case "CTTC":
                    strReturn = "Extra";
                    break;
                case "TVB":
                    strReturn = "Nguồn 1";
                    break;
                default:
                    strReturn = rrtype;
                    break;
            }

            WebApiApplication.log.Info("convertRRTYPE rrtype:["+rrtype+"] strReturn:" + strReturn);
            return strReturn;
        }
        /// <summary>
        /// Lay danh sach Advance cua A/c
        /// </summary>
        /// <param name="pv_custodycdlogin"></param>
        /// <param name="pv_strAFACCTNO"></param>
        /// <param name="usrID"></param>
        /// <returns></returns>
        public IList<AdvanceModel> GETADVANCERECORD(string pv_custodycdlogin, string pv_strAFACCTNO, string usrID)
        {
            DataSet result = new DataSet();
            List<AdvanceModel> lstResult = new List<AdvanceModel>();
            string strReturn = "";
            // Query window is the last seven days up to today, sent as dd/MM/yyyy text in the
            // invariant culture. Example: run on day D, it sends D-7 and D.
            string f_date = DateTime.Today.AddDays(-7).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            string t_date = DateTime.Today.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            // Empty status and place values are sent as-is to the back office.
            string status = "";
            string advplace = "";

            string P_FUNCTION_NAME = "GETADVANCERECORD";
            string P_ASSEM_NAME = "CI";
            string[] arrPara = new string[5] { "AFACCTNO", "F_DATE", "T_DATE", "STATUS", "ADVPLACE" };
            object[] arrValue = new object[5] { pv_strAFACCTNO, f_date, t_date, status, advplace };
            string[] arrType = new string[5] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };


            // This method has no try block, so client, XML or parse errors reach the caller and
            // the client is not closed here.
            v_client = new OnlineTradingWcfClient();
            strReturn = v_client.ExecBOReport(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType);
            result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);
            WebApiApplication.log.Info("GETADVANCERECORD pv_strAFACCTNO:" + pv_strAFACCTNO + " " + strReturn);
            // Reading Tables[0] throws when the reply produced no table. Unlike GET_MARGIN_CALL,
            // no fee, type or new due date is filled in.
            int rowcount = result.Tables[0].Rows.Count;
            if (rowcount > 0)
            {
                for (int i = 0; i < rowcount; i++)
                {
                    DataRow dr = result.Tables[0].Rows[i];
                    AdvanceModel obj = new AdvanceModel();
                    obj.AUTOID = dr["AUTOID"].ToString();
                    obj.INTAMT = decimal.Parse(dr["INTAMT"].ToString());
                    obj.INTRATE = dr["INTRATE"].ToString();
                    obj.OVERDUEDATE = DateTime.Parse(dr["OVERDUEDATE"].ToString());
                    obj.PAID = decimal.Parse(dr["PAID"].ToString());
                    obj.PRINAMT = decimal.Parse(dr["PRINAMT"].ToString());
                    obj.RLSAMT = decimal.Parse(dr["RLSAMT"].ToString());
                    obj.RLSDATE = DateTime.Parse(dr["RLSDATE"].ToString());
                    lstResult.Add(obj);
                }
            }
            return lstResult;
        }
        public DataSet GETFEERATEEXTEND(string FEECD)
        {
            DataSet result = new DataSet();
            string strReturn = "";

            string P_FUNCTION_NAME = "GETFEERATEEXTEND";
            string P_ASSEM_NAME = "DF";
            string[] arrPara = new string[1] { "FEECD" };
            object[] arrValue = new object[1] { FEECD };
            string[] arrType = new string[1] { "VARCHAR2" };

            v_client = new OnlineTradingWcfClient();
            // Uses getDataFromBO, which takes no type array, and returns the converted DataSet
            // unchanged. The caller must check for a first table and rows itself.
            strReturn = v_client.getDataFromBO(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue);
            result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);

            WebApiApplication.log.Info("GETFEERATEEXTEND  " + strReturn);

            return result;
        }

        /// <summary>
        /// Returns the back-office fee for a fee code and unpaid amount. GET_MARGIN_CALL reads
        /// FEEAMT from the first row of the first table.
        /// </summary>
        public DataSet GETFEEAMTEXTEND(string FEECD,string UNPAID)
        {
            DataSet result = new DataSet();
            string strReturn = "";

            string P_FUNCTION_NAME = "GETFEEAMTEXTEND";
            string P_ASSEM_NAME = "DF";
            string[] arrPara = new string[2] { "FEECD", "UNPAID"};
            object[] arrValue = new object[2] { FEECD, UNPAID };
            string[] arrType = new string[1] { "VARCHAR2" };

            v_client = new OnlineTradingWcfClient();
            strReturn = v_client.getDataFromBO(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue);
            result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);

            WebApiApplication.log.Info("GETFEEAMTEXTEND  " + strReturn);

            return result;
        }

        /// <summary>
        /// Takes usrID but does not send it; only the two account identifiers go to the report.
        /// </summary>
        public DataSet GETCI_SUMMARYACCOUNT(string p_custodycd, string p_afacctno, string usrID)
        {
            DataSet result = new DataSet();
            string strReturn = "";

            string P_FUNCTION_NAME = "GETCI_SUMMARYACCOUNT";
            string P_ASSEM_NAME = "CI";
            string[] arrPara = new string[2] { "p_custodycd", "p_afacctno" };
            object[] arrValue = new object[2] { p_custodycd, p_afacctno };
            string[] arrType = new string[2] { "VARCHAR2", "VARCHAR2" };

            v_client = new OnlineTradingWcfClient();
            strReturn = v_client.ExecBOReport(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType);

            return result;
        }

        /// <summary>
        /// Function thuc hien viec gia han Margincall
        /// </summary>
        /// <param name="objAdvanceModel"></param>
        /// <returns></returns>
        public String ExtendMarginDuedate(AdvanceModel objAdvanceModel)
        {
            string strReturn = "";
            string p_AUTOID = objAdvanceModel.AUTOID;
            // The new due date is sent as dd/MM/yyyy in the invariant culture, no matter what the
            // server culture is.
            string p_ExtendDate = objAdvanceModel.NEWOVERDUEDATE.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
            // The fee is formatted with the current culture. After the Math.Ceiling in
            // GET_MARGIN_CALL it is a whole number, but a value set elsewhere could carry a
            // decimal separator.
            string p_fee = objAdvanceModel.FEEAMT.ToString();
            string p_description = "";
            string p_tlid = "";
            string p_err_code = "";
            string p_err_message = "";
            Dictionary<string, string> mpNameValue;
            string P_FUNCTION_NAME = "EXTENDMARGINBYAUTOID";
            string P_ASSEM_NAME = "DF";
            string[] arrPara = new string[7] { "p_AUTOID", "p_ExtendDate", "p_fee", "p_description", "p_tlid", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
            string[] arrValue = new string[7] { p_AUTOID, p_ExtendDate, p_fee, p_description, p_tlid, p_err_code, p_err_message };
            string[] arrType = new string[7] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            // Key "1" marks the five inputs and "2" marks the two outputs, in the same order as
            // arrPara.
            string[] arrKey = new string[7] { "1", "1", "1", "1", "1", "2", "2" };

            v_client = new OnlineTradingWcfClient();
            mpNameValue = v_client.ExecBOFunction(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType, arrKey);

            // An empty return means success. Any other code returns the back-office message, and a
            // missing key throws KeyNotFoundException to the caller.
            if (mpNameValue[C_COREFSS_ERRCODE] != "0") strReturn = mpNameValue[C_COREFSS_ERRMSG];
            return strReturn;
        }

        public String Dealloanpaymentbyautoid(AdvanceModel objAdvanceModel)
        {
            string strReturn = "";
            string p_AUTOID = objAdvanceModel.AUTOID;
            // Pays principal, interest and overdue fee from the model, formatted in the current
            // culture. The other fee and total amounts are always sent as "0".
            string p_PPRINAMT = objAdvanceModel.PRINAMT.ToString();
            string p_PINTAMT = objAdvanceModel.PINTAMT.ToString();
            string p_PFEEINTAMT = "0";
            string p_PFEEINTOVDACR = objAdvanceModel.PFEEINTOVDACR.ToString();
            string p_PTOTALAMT = "0";
            string p_fee = "0";

            // Every repayment is sent with this fixed description and an empty p_tlid.
            string p_description = "DCM TLTK";
            string p_tlid = "";
            string p_err_code = "";
            string p_err_message = "";
            Dictionary<string, string> mpNameValue;
            string P_FUNCTION_NAME = "DEALLOANPAYMENTBYAUTOID";
            string P_ASSEM_NAME = "DF";
            string[] arrPara = new string[11] { "p_AUTOID",  "p_PPRINAMT", "p_PINTAMT", "p_PFEEINTAMT", "p_PFEEINTOVDACR", "p_PTOTALAMT",  "p_fee", "p_description", "p_tlid", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
            string[] arrValue = new string[11] { p_AUTOID, p_PPRINAMT, p_PINTAMT, p_PFEEINTAMT, p_PFEEINTOVDACR, p_PTOTALAMT, p_fee, p_description, p_tlid, p_err_code, p_err_message };
            string[] arrType = new string[11] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            // Nine inputs then two outputs; the key, name, value and type arrays must keep the
            // same order and length.
            string[] arrKey = new string[11] { "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2"};

            v_client = new OnlineTradingWcfClient();
            mpNameValue = v_client.ExecBOFunction(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType, arrKey);

            // Same result rule as ExtendMarginDuedate: empty on success, otherwise the back-office
            // message.
            if (mpNameValue[C_COREFSS_ERRCODE] != "0") strReturn = mpNameValue[C_COREFSS_ERRMSG];
            return strReturn;
        }
        /// <summary>
        /// quyen mua tam giu cua Afacctno
        /// </summary>
        /// <param name="p_custodycd"></param>
        /// <param name="afaccount"></param>
        /// <param name="symbol"></param>
        /// <returns></returns>
        public List<GETRIGHTOFFModel> GETRIGHTOFFLIST(string p_custodycd, string afaccount, String symbol)
        {
            DataSet result = null;
            String strReturn = "";
            List<GETRIGHTOFFModel> objresult = null;
            try
            {
                // Created first inside the try, so the method never returns null; on failure it
                // returns the rows parsed so far.
                objresult = new List<GETRIGHTOFFModel>();

                
                string P_FUNCTION_NAME = "GETRIGHTOFFLIST";
                string P_ASSEM_NAME = "DF";
                string[] arrPara = new string[3] { "P_CUSTODYCD", "P_AFACCTNO", "F_SYMBOL" };
                object[] arrValue = new object[3] { p_custodycd, afaccount, symbol };
                string[] arrType = new string[3] { "VARCHAR2", "VARCHAR2", "VARCHAR2" };

                v_client = new OnlineTradingWcfClient();
                strReturn = v_client.ExecBOReport(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType);
                WebApiApplication.log.Info("GETRIGHTOFFLIST:" + p_custodycd + " afaccount:" + afaccount + " symbol:" + symbol + " strReturn: " + strReturn);
                result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);
                int rowcount = result.Tables[0].Rows.Count;
                if (rowcount > 0)
                {
                    for (int i = 0; i < rowcount; i++)
                    {
                        DataRow dr = result.Tables[0].Rows[i];
                        GETRIGHTOFFModel obj = new GETRIGHTOFFModel();
                        obj.AFACCTNO = dr["AFACCTNO"].ToString();
                        // Most numeric columns go through decimal.Parse, so an empty value in any
                        // of them throws and ends the loop.
                        obj.ALLBALANCE = decimal.Parse(dr["ALLBALANCE"].ToString());
                        obj.AMT = decimal.Parse(dr["AMT"].ToString());
                        obj.AUTOID = decimal.Parse(dr["AUTOID"].ToString());
                        obj.BALANCE = decimal.Parse(dr["BALANCE"].ToString());
                        obj.BEGINDATE = DateTime.Parse(dr["BEGINDATE"].ToString());
                        obj.CAMASTID = dr["CAMASTID"].ToString();
                        obj.CURRDATE = DateTime.Parse(dr["CURRDATE"].ToString());
                        obj.DESCRIPTION = dr["DESCRIPTION"].ToString();
                        obj.DUEDATE = DateTime.Parse(dr["DUEDATE"].ToString());
                        obj.EXPRICE = decimal.Parse(dr["EXPRICE"].ToString());
                        obj.EXRATE = dr["EXRATE"].ToString();
                        obj.FRDATETRANSFER = DateTime.Parse(dr["FRDATETRANSFER"].ToString());
                        obj.ISRQACCOUNT = dr["ISRQACCOUNT"].ToString();
                        obj.ORGBALANCE = decimal.Parse(dr["ORGBALANCE"].ToString());
                        obj.ORGPBALANCE = decimal.Parse(dr["ORGPBALANCE"].ToString());
                        // OUTBALANCE uses long.Parse, which throws if the column holds a fraction
                        // such as "10.5".
                        obj.OUTBALANCE = long.Parse(dr["OUTBALANCE"].ToString());
                        obj.PARVALUE = decimal.Parse(dr["PARVALUE"].ToString());
                        obj.PBALANCE = decimal.Parse(dr["PBALANCE"].ToString());
                        obj.PENDINGQTTY = decimal.Parse(dr["PENDINGQTTY"].ToString());
                        obj.PQTTY = decimal.Parse(dr["PQTTY"].ToString());
                        obj.REGQTTY = decimal.Parse(dr["REGQTTY"].ToString());
                        obj.REPORTDATE = DateTime.Parse(dr["REPORTDATE"].ToString());
                        obj.RETAILBAL = decimal.Parse(dr["RETAILBAL"].ToString());
                        obj.RIGHTOFFRATE = dr["RIGHTOFFRATE"].ToString();
                        obj.SECTYPE = dr["SECTYPE"].ToString();
                        obj.SYMBOL = dr["SYMBOL"].ToString();

                        // neu han chuyen nhuong la hom nay hoac ngay mai thi keo dai den 23:59
                        DateTime _currTime = DateTime.Parse(dr["TODATETRANSFER"].ToString());
                        // Compares only the date parts. These branches assume TODATETRANSFER
                        // arrives with a midnight time, which the added hours then replace.
                        DateTime _currToday = DateTime.Today;
                        if (_currToday.AddDays(1) == _currTime.Date)
                        {
                            // Deadline is tomorrow: with a midnight time on day D+1, the result is
                            // 23:59 on D+1.
                            obj.TODATETRANSFER = _currTime.AddHours(23).AddMinutes(59);
                        }
                        else if (_currToday.Year == _currTime.Year && _currToday.Month == _currTime.Month && _currToday.Day == _currTime.Day)
                        {
                            // Deadline is today: moved to 23:59 of the next day, so a midnight
                            // time on day D becomes D+1 23:59, the same end point as the branch
                            // above.
                            obj.TODATETRANSFER = _currTime.AddDays(1).AddHours(23).AddMinutes(59);
                        }
                        else
                        {
                            // Any other deadline, past or later, is kept exactly as received.
                            obj.TODATETRANSFER = _currTime;
                        }
                        obj.TRADE = decimal.Parse(dr["TRADE"].ToString());

                        objresult.Add(obj);

                    }
                }
            }
            catch (Exception ex)
            {
                result = null;
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                // Runs after both success and failure. The list already built is still returned.
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return objresult;
        }
        /// <summary>
        /// Function tao quyen mua
        /// </summary>
        /// <param name="afaccount"></param>
        /// <param name="p_camastid"></param>
        /// <param name="p_qtty"></param>
        /// <param name="P_AMOUNT"></param>
        /// <param name="p_desc"></param>
        /// <returns>strReturn: neu la "" la thanh cong data>0</returns>
        public string CREATERIGHTOFF(string afaccount, string p_camastid, string p_qtty, string P_AMOUNT, String p_desc, string p_autoid)
        {
            string strReturn = "";
            string p_err_code = "";
            string p_err_message = "";
            Dictionary<string, string> mpNameValue;
            string P_FUNCTION_NAME = "CREATERIGHTOFF";
            string P_ASSEM_NAME = "CI";
            string[] arrPara = new string[8] { "p_autoid", "p_camastid", "p_account", "p_qtty", "P_AMOUNT", C_COREFSS_DESCMSG, C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
            string[] arrValue = new string[8] { p_autoid, p_camastid, afaccount, p_qtty, P_AMOUNT, p_desc, p_err_code, p_err_message };
            // Value types are given per position, so reordering arrPara without changing this
            // array sends the wrong types.
            string[] arrType = new string[8] { "VARCHAR2", "VARCHAR2", "decimal", "decimal", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string[] arrKey = new string[8] { "1", "1", "1", "1", "1","1", "2", "2" };

            v_client = new OnlineTradingWcfClient();
            mpNameValue = v_client.ExecBOFunction(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType, arrKey);


            // Reads the error code while building the log line, so a reply without p_err_code
            // throws here before the result check.
            WebApiApplication.log.Info("CREATERIGHTOFF p_camastid" + p_camastid + "afaccount: " + afaccount + " p_qtty:" + p_qtty + " P_AMOUNT:" + P_AMOUNT + " p_autoid:" + p_autoid +
                " erro_code:" + mpNameValue[C_COREFSS_ERRCODE]);

            // Empty string signals success to the caller; any non-zero code returns the
            // back-office message instead.
            if (mpNameValue[C_COREFSS_ERRCODE]== "0") strReturn = string.Empty;
            else
            {
                strReturn = mpNameValue[C_COREFSS_ERRMSG];
            }
            return strReturn;
        }
        /// <summary>
        /// Get du lieu ung truoc tien ban cua A/c
        /// </summary>
        /// <param name="pv_strAFACCTNO"></param>
        /// <returns></returns>
        public List<CIAdvanceModel> GetCashInAdvanceInfo(string pv_strAFACCTNO)
        {
            DataSet result = null;
            String strReturn = "";
            List<CIAdvanceModel> objresult = null;
            try
            {
                objresult = new List<CIAdvanceModel>();

                v_client = new OnlineTradingWcfClient();
                // Uses a dedicated client method rather than ExecBOReport; its reply wraps the
                // rows, so only the /root/ReturnData part is converted.
                strReturn = v_client.GetCashInAdvanceInfo(pv_strAFACCTNO);
                string P_NODE = "/root/ReturnData";
                strReturn = SelveNor.Commonlib.XmlHelper.GetNodeInnerXML(strReturn, P_NODE);
                result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);
                // A reply without that node or without a table throws here; the catch logs it and
                // an empty list is returned.
                int rowcount = result.Tables[0].Rows.Count;
                if (rowcount > 0)
                {
                    for (int i = 0; i < rowcount; i++)
                    {
                        DataRow dr = result.Tables[0].Rows[i];
                        CIAdvanceModel obj = new CIAdvanceModel();
                        obj.AFACCTNO = dr["AFACCTNO"].ToString();
                        // Dates and amounts are parsed with the current culture, and an empty
                        // column throws and stops the loop.
                        obj.TXDATE = DateTime.Parse(dr["TXDATE"].ToString());
                        obj.AMT = decimal.Parse(dr["AMT"].ToString());
                        obj.AAMT = decimal.Parse(dr["AAMT"].ToString());
                        obj.FAMT = decimal.Parse(dr["FAMT"].ToString());
                        obj.CLEARDAY = decimal.Parse(dr["CLEARDAY"].ToString());
                        obj.CLEARCD = dr["CLEARCD"].ToString();
                        obj.DUEDATE = DateTime.Parse(dr["DUEDATE"].ToString());
                        obj.MAXAVLAMT = decimal.Parse(dr["MAXAVLAMT"].ToString());
                        obj.DAYS = decimal.Parse(dr["DAYS"].ToString());
                        obj.MAXAAMT = decimal.Parse(dr["MAXAAMT"].ToString());
                        obj.PDAAMT = decimal.Parse(dr["PDAAMT"].ToString());
                        obj.MINFEEAMT = decimal.Parse(dr["MINFEEAMT"].ToString());
                        obj.MAXFEEAMT = decimal.Parse(dr["MAXFEEAMT"].ToString());
                        obj.FEERATE = decimal.Parse(dr["FEERATE"].ToString());
                        obj.ADVMINAMT = decimal.Parse(dr["ADVMINAMT"].ToString());
                        obj.ADVMAXAMT = decimal.Parse(dr["ADVMAXAMT"].ToString());
                        obj.AUTOADV = dr["AUTOADV"].ToString(); 

                        objresult.Add(obj);
                    }
                }
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetCashInAdvanceInfo  pv_strAFACCTNO:" + pv_strAFACCTNO + " error:" + ex.Message);
                                
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
                result = null;
            }
            return objresult;
        }

        /// <summary>
        /// Phan bo cho cho chi tiet 
        /// </summary>
        /// <param name="pv_strAFACCTNO"></param>
        /// <param name="pv_lngTOTALAMT"></param>
        /// <returns></returns>
        public List<ALLOCATE_ADVPAYMENTModel> ALLOCATE_ADVPAYMENT(string pv_strAFACCTNO, string pv_lngTOTALAMT)
        {
            String strReturn = "";
            DataSet result = null;
            List< ALLOCATE_ADVPAYMENTModel> objresult = null;
            try
            {
                objresult = new List<ALLOCATE_ADVPAYMENTModel>();
                string P_FUNCTION_NAME = "ALLOCATE_ADVPAYMENT";
                string P_ASSEM_NAME = "CI";
                string[] arrPara = new string[2] { "pv_strAFACCTNO", "pv_lngTOTALAMT" };
                Object[] arrValue = new Object[2] { pv_strAFACCTNO, pv_lngTOTALAMT };
                String[] arrType = new String[2] { "VARCHAR2", "VARCHAR2" };
                v_client = new OnlineTradingWcfClient();
                
                // The total amount is passed as text, typed VARCHAR2, so the back office does the
                // numeric conversion.
                strReturn = v_client.ExecBOReport(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType);
                result = SelveNor.Commonlib.XmlHelper.ConvertXMLToDataSet(strReturn);
                WebApiApplication.log.Info("strReturn:" + strReturn);
                int rowcount = result.Tables[0].Rows.Count;
                // Invariant culture, so the dd/MM/yyyy parses below do not depend on the server's
                // culture.
                CultureInfo provider = CultureInfo.InvariantCulture;
                if (rowcount > 0)
                {
                    for(int i =0; i < rowcount; i++)
                    {
                        ALLOCATE_ADVPAYMENTModel adv = new ALLOCATE_ADVPAYMENTModel();
                        DataRow dr = result.Tables[0].Rows[i];
                        // A row whose TXDATE column holds "FEE" carries the total fee rather than
                        // a dated allocation. It fills only FEEAMT and FEEAAMT and is still added
                        // to the list as its own item.
                        if (dr["TXDATE"].ToString() == "FEE")
                        {
                            adv.FEEAMT = decimal.Parse(dr["AMT"].ToString());
                            adv.FEEAAMT = decimal.Parse(dr["AAMT"].ToString());
                        }
                        else
                        {
                            // Dated rows must be exactly dd/MM/yyyy. Any other form throws
                            // FormatException, and the catch returns the rows parsed so far.
                            adv.TXDATE = DateTime.ParseExact(dr["TXDATE"].ToString(),"dd/MM/yyyy", provider);
                            adv.CLEARDATE = DateTime.ParseExact(dr["CLEARDATE"].ToString(), "dd/MM/yyyy", provider);
                            adv.AMT = decimal.Parse(dr["AMT"].ToString());
                            adv.AAMT = decimal.Parse(dr["AAMT"].ToString());
                        }
                        objresult.Add(adv);
                    }
                }

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("ALLOCATE_ADVPAYMENT  pv_strAFACCTNO:" + pv_strAFACCTNO + " pv_lngTOTALAMT:" + pv_lngTOTALAMT + " error:" + ex.Message);

            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
                strReturn = null;
            }
            return objresult;
        }

        public String MobilleAdvancePayment(String P_AFACCTNO, String p_amount, String p_fee
            , string p_ipaddress, string p_via, string p_validationtype, string p_devicetype, string p_device)
        {
            String strReturn = "";
            string p_err_code = "";
            string p_err_message = "";
            Dictionary<string, string> mpNameValue;
            string P_FUNCTION_NAME = "CASHINADVANCE4MOBILE";
            string P_ASSEM_NAME = "CI";
            // An empty fee becomes "0" before it is sent; a null fee is passed through as null.
            if (p_fee == "") p_fee = "0";
            // Only the account, amount and fee are sent, followed by the two outputs. p_ipaddress,
            // p_via and p_validationtype appear only in the log line below.
            string[] arrPara = new string[5] { "P_AFACCTNO", "p_amount", "p_fee", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
            string[] arrValue = new string[5] { P_AFACCTNO, p_amount, p_fee, p_err_code, p_err_message };
            string[] arrType = new string[5] { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string[] arrKey = new string[5] { "1", "1", "1", "2", "2" };

            try
            {
                v_client = new OnlineTradingWcfClient();
                mpNameValue = v_client.ExecBOFunction(P_FUNCTION_NAME, P_ASSEM_NAME, arrPara, arrValue, arrType, arrKey);


                WebApiApplication.log.Info("MobilleAdvancePayment  P_AFACCTNO:" + P_AFACCTNO
                     + " p_amount:" + p_amount
                     + " p_fee:" + p_fee
                     + " p_ipaddress:" + p_ipaddress
                     + " p_via:" + p_via
                     + " p_validationtype:" + p_validationtype
                + " C_COREFSS_ERRCODE:" + mpNameValue[C_COREFSS_ERRCODE] + " | " + mpNameValue[C_COREFSS_ERRMSG]);

                // Empty string means the advance was accepted; otherwise the back-office message
                // is returned.
                if (mpNameValue[C_COREFSS_ERRCODE] == "0") strReturn = string.Empty;
                else
                {
                    strReturn = mpNameValue[C_COREFSS_ERRMSG];
                }

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("MobilleAdvancePayment  P_AFACCTNO:" + P_AFACCTNO + " p_amount:" + p_amount + " error:" + ex.Message);
                // Any exception, including a missing output key, returns this fixed message
                // instead of the back-office one.
                strReturn = "Ứng trước không thành công!";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return strReturn;
        }


    }
}
