/*
 * Exposes the cash side of a trading back office to the web layer: transfer history, internal and
 * external transfers, saved bank accounts, bank and province lists, pre-transfer checks, SMS OTP
 * and a fee lookup. Report-style calls send parallel arrays of parameter names, values and Oracle
 * type names, and turn the returned XML into a DataSet with XmlHelper. Function-style calls add a
 * direction array and read the p_err_code and p_err_message out values back from the reply
 * dictionary. The fee lookup goes through an ORADBSoapClient instead of the trading client. Every
 * method catches its own exceptions, logs them, and returns null, false, or an object or string
 * carrying a fixed localized message.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using XMLClient20;
using System.Xml;
using System.Linq.Expressions;
using System.Data.SqlClient;
using SelveNor.Commonlib;
using log4net;


namespace SelveNor.Models
{
    using SelveNor.ServiceOTrade;
    using SelveNor.ServiceOraDb;
    using AppLibrary.Models;

    /// <summary>
    /// Repository that wraps calls to the back-office trading service and the Oracle fee lookup for
    /// cash transfers, bank accounts and SMS OTP. Each method opens its own client and closes and
    /// clears the shared field in finally, so one instance should not serve two calls at once.
    /// </summary>
    public class CashOnlineRepository
    {
        private ILog log = LogManager.GetLogger("SelveNor");
        /// <summary>
        /// Each trading-service method assigns a new client here before calling and passes it to
        /// CommonLib.CloseClient in finally; initValidationOTP and ValidateOTP close it but do not
        /// reset the field to null.
        /// </summary>
        OnlineTradingWcfClient v_client;

        /// <summary>
        /// These are the names of the two out parameters that every ExecBOFunction call here passes
        /// last, and the keys under which their values come back in the reply dictionary; a
        /// p_err_code of "0" is treated as success.
        /// </summary>
        const string C_COREFSS_ERRCODE = "p_err_code";
        const string C_COREFSS_ERRMSG = "p_err_message";

        /// <summary>
        /// Lay danh sach bao cao
        /// </summary>
        public DataSet getCashTransferList(string p_CUSTODYCD,
                                        string p_AFACCTNO,
                                        string p_F_DATE,
                                        string p_T_DATE,
                                        string p_STATUS)
        {
            string strFunctionName = "GETTRANSFERRECORD";
            string strCategory = "Orders";
            DataSet dsBiz = null;
            // Only the empty string is replaced with "All"; a null status is sent unchanged.
            if (p_STATUS == "")
            {
                p_STATUS = "All";
            }

            // The name, value and type arrays are matched by position, and the first slot sends
            // the report's own function name as p_functionname.
            string[] paramName = { "p_functionname", "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE", "STATUS" };
            Object[] paramValue = { strFunctionName,
                                    p_CUSTODYCD,
                                    p_AFACCTNO,
                                    p_F_DATE,
                                    p_T_DATE,
                                    p_STATUS
                                  };
            string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string rptXml = "";
            try
            {
                v_client = new OnlineTradingWcfClient();
                //Dang ket noi den he thong

                // The report XML is returned as a DataSet; exceptions are logged and give null.
                rptXml = v_client.ExecBOReport(strFunctionName, strCategory, paramName, paramValue, paramType);
                // Any failure in the call or in the XML conversion skips this assignment, so the
                // caller receives null.
                dsBiz = XmlHelper.ConvertXMLToDataSet(rptXml);

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("getCashTransferList" + ex.Message);

            }
            finally
            {
                // This runs on both the success and the exception path, so the client is closed
                // even when the report call throws.
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return dsBiz;
        }

        /// <summary>
        /// CashInternalTransfer
        /// </summary>
        /// <returns></returns>
        public string CashInternalTransfer(string pv_strAccount, string pv_strToAccount, double pv_Amount, string pv_strDesc)
        {
            string output = "";
            try
            {
                v_client = new OnlineTradingWcfClient();

                // Returns the raw service reply; an error message comes back if the call throws.
                output = v_client.CashTransferInternal(pv_strAccount, pv_strToAccount, pv_Amount,pv_strDesc);
                // The raw reply is logged before it is mapped, so the log keeps the original code.
                WebApiApplication.log.Info("CashInternalTransfer:" + output);
                // Only the exact reply -670043 is swapped for a fixed localized message; any other
                // code or text is returned as the service sent it.
                if (output == "-670043")
                    output = "Ngoài giờ giao dịch! Không thể thực hiện chức năng này!";
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                // Callers get a non-empty fixed message on any exception, the same way they get a
                // back-office error text.
                output = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return output;
        }

        /// <summary>
        /// CashExternalTransfer
        /// </summary>
        /// <param name="p_account"></param>
        /// <param name="p_bankid"></param>
        /// <param name="p_amount"></param>
        /// <param name="p_desc"></param>
        /// <returns></returns>
        public string CashExternalTransfer(string p_account,
            string p_bankid,
            string p_benefbank,
            string p_benefacct,
            string p_benefcustname,
            string p_beneflicense,
            double p_amount,
            double p_feeamt,
            double p_vatamt,
            double p_iorofee,
            string p_desc,
            string p_PIN)
        {
            string errmsg = string.Empty;
            // These empty strings only fill the two out-parameter slots so that the value array
            // lines up with the names; the real results are read from dicRs.
            string err_code = "";
            string err_msg = "";
            try
            {
                v_client = new OnlineTradingWcfClient();
                Dictionary<string, string> dicRs;
                string strFunctionName = "EXECEXTERNALTRANSFER";
                string strCategory = "CI";

                // There are thirteen slots: eleven inputs followed by the two out parameters, and
                // the names, values, types and directions must stay in the same order; p_PIN is
                // not among them.
                string[] paramName = { "p_account", "p_bankid", "p_benefbank", "p_benefacct", "p_benefcustname", "p_beneflicense", "p_amount", "p_feeamt", "p_vatamt", "p_iorofee", "p_desc", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
                Object[] paramValue = { p_account, p_bankid, p_benefbank, p_benefacct, p_benefcustname, p_beneflicense, p_amount, p_feeamt, p_vatamt, p_iorofee, p_desc, err_code, err_msg };
                // The four amount fields are sent as NUMBER and everything else as VARCHAR2.
                string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
                // "1" marks an input and "2" an output; only the slots marked "2" are read back
                // from dicRs below.
                string[] paramDirection = { "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "1", "2", "2" };

                // If the reply lacks either error key, the dictionary indexer throws, and the
                // catch block turns that into the fixed message.
                dicRs = v_client.ExecBOFunction(strFunctionName, strCategory, paramName, paramValue, paramType, paramDirection);
                // An error code of "0" means success and yields an empty string; otherwise the
                // back-office message is returned. An exception yields an error message.
                if (dicRs[C_COREFSS_ERRCODE] == "0")
                    errmsg = string.Empty;
                else
                    errmsg = dicRs[C_COREFSS_ERRMSG];
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                errmsg = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return errmsg;
        }

        /// <summary>
        /// Get Destinationlist
        /// </summary>
        /// <param name="afacctNo"></param>
        /// <returns></returns>
        public DataSet GetDesttrfList(string afacctNo)
        {
            DataSet dsBiz = null;
            string boxml;
            try
            {
                //Gọi WS
                v_client = new OnlineTradingWcfClient();
                boxml = v_client.GetDestinationTransferAccountList(afacctNo);
                const string v_strRootNodePath = "/root/ReturnData";
                // Only the inner XML of the /root/ReturnData node is converted, so anything
                // wrapped around it in the reply is dropped before building the DataSet.
                boxml = XmlHelper.GetNodeInnerXML(boxml, v_strRootNodePath);
                dsBiz = XmlHelper.ConvertXMLToDataSet(boxml);
                // The log holds the extracted fragment, not the full reply.
                WebApiApplication.log.Info("GetDesttrfList:" + boxml);
            }
            catch (Exception ex)
            {
                dsBiz = null;
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return dsBiz;
        }

        /// <summary>
        /// Lấy próvinvcelist
        /// </summary>
        /// <returns></returns>
        public DataSet getCityList()
        {
            DataSet dsBiz = null;
            string p_boxml;
            try
            {
                // The language is fixed, so the function name sent is always GETALLCODE_vi-VN.
                String CUSLang = "vi-VN";
                // Code type CF with code name ONLPROVINCE selects the province list from the back
                // office's code table.
                String p_cdtyle = "CF";
                String p_cdname = "ONLPROVINCE";

                String l_strFunctionName = "GETALLCODE_" + CUSLang;
                String l_strCategory = "CI";
                String[] paramName = { "CDTYPE", "CDNAME" };
                Object[] paramValue = { p_cdtyle, p_cdname};
                v_client = new OnlineTradingWcfClient();
                // getDataFromBO takes no type array, unlike the ExecBOReport calls elsewhere in
                // this class.
                p_boxml = v_client.getDataFromBO(l_strFunctionName, l_strCategory, paramName, paramValue);
                dsBiz = XmlHelper.ConvertXMLToDataSet(p_boxml);

            }
            catch (Exception ex)
            {
                dsBiz = null;
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return dsBiz;
        }

        /// <summary>
        /// Lấy dách sach ngan hang
        /// </summary>
        /// <returns></returns>
        public DataSet getBankCityList(String Cityval)
        {
            DataSet dsBiz = null;
            string p_boxml;
            try
            {
                String l_strFunctionName = "GET_BANKLIST";
                String l_strCategory = "CI";
                // The caller's Cityval goes out as the single VARCHAR2 parameter p_Province, which
                // filters the bank list.
                String[] paramName = { "p_Province"};
                Object[] paramValue = { Cityval };
                String[] v_strParamType = { "VARCHAR2" };
                v_client = new OnlineTradingWcfClient();
                p_boxml = v_client.ExecBOReport(l_strFunctionName, l_strCategory, paramName, paramValue, v_strParamType);
                dsBiz = XmlHelper.ConvertXMLToDataSet(p_boxml);

            }
            catch (Exception ex)
            {
                dsBiz = null;
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return dsBiz;
        }

        /// <summary>
        /// Lấy dách sach tai khoan ngan hang 
        /// </summary>
        /// <returns></returns>
        public DataSet get_BANKACCOUNT_LIST(String p_custodycd)
        {
            DataSet dsBiz = null;
            string p_boxml;
            try
            {
                String l_strFunctionName = "GET_BANKACCOUNT_LIST";
                String l_strCategory = "CI";
                String[] paramName = { "p_custodycd" };
                Object[] paramValue = { p_custodycd };
                String[] v_strParamType = { "VARCHAR2" };
                v_client = new OnlineTradingWcfClient();
                p_boxml = v_client.ExecBOReport(l_strFunctionName, l_strCategory, paramName, paramValue, v_strParamType);
                dsBiz = XmlHelper.ConvertXMLToDataSet(p_boxml);
                // The raw report XML is logged only after a successful conversion, so failed
                // conversions leave no Info entry.
                WebApiApplication.log.Info("GET_BANKACCOUNT_LIST:" + p_boxml);
            }
            catch (Exception ex)
            {
                dsBiz = null;
                WebApiApplication.log.Error(ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return dsBiz;
        }


        /// <summary>
        /// transfer2BankRegister
        /// </summary>
        /// <returns></returns>
        public String transfer2BankRegister(string p_CUSTID,
            string p_BANKACCTNO,
            string p_BANKID,
            string p_BANKNAME,
            string p_CITY,
            string p_BRANCH,
            string p_FEECD,
         string p_err_code)
        {
            string errmsg = string.Empty;
            // err_msg only fills the p_err_message out slot; its value is not used afterwards.
            String err_msg = "";            
            try
            {
                v_client = new OnlineTradingWcfClient();
                Dictionary<string, string> dicRs;
                String l_strFunctionName = "TRANSFER2BANKREGISTER";
                String l_strCategory = "CI";

                String[] paramName = { "p_CUSTID", "p_BANKACCTNO", "p_BANKID", "p_BANKNAME", "p_CITY", "p_BRANCH", "p_FEECD", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
                // The caller's p_err_code value is sent in the p_err_code out slot, and the result
                // is taken from dicRs, not from that argument.
                Object[] paramValue = { p_CUSTID, p_BANKACCTNO, p_BANKID, p_BANKNAME, p_CITY, p_BRANCH, p_FEECD, p_err_code, err_msg };
                string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
                // Seven inputs are followed by the two outputs, and the order must match
                // paramName.
                string[] paramDirection = { "1", "1", "1", "1", "1", "1", "1", "2", "2" };

                dicRs = v_client.ExecBOFunction(l_strFunctionName, l_strCategory, paramName, paramValue, paramType, paramDirection);
                if (dicRs[C_COREFSS_ERRCODE] == "0")
                    errmsg = string.Empty;
                else
                    errmsg = dicRs[C_COREFSS_ERRMSG];
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                errmsg = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return errmsg;
        }

        /// <summary>
        /// Xoa tai khoan ngan hang khac
        /// </summary>
        /// <returns></returns>
        public String del_bankaccount(string p_autoid)
        {            
            string errmsg = string.Empty;
            String err_msg = "";
            String err_code = "";
            try
            {
                v_client = new OnlineTradingWcfClient();
                Dictionary<string, string> dicRs;
                String l_strFunctionName = "DEL_BANKACCOUNT";
                String l_strCategory = "CI";

                // Deletes the saved external bank account identified by p_autoid. An empty return
                // means success.
                String[] paramName = { "p_autoid", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
                Object[] paramValue = { p_autoid, err_code, err_msg};
                string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2" };
                string[] paramDirection = { "1", "2", "2" };

                // A reply without p_err_code or p_err_message makes the indexer below throw, and
                // the catch returns the fixed message.
                dicRs = v_client.ExecBOFunction(l_strFunctionName, l_strCategory, paramName, paramValue, paramType, paramDirection);

                if (dicRs[C_COREFSS_ERRCODE] == "0")
                    errmsg = string.Empty;
                else
                    errmsg = dicRs[C_COREFSS_ERRMSG];
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("del_bankaccount:" + ex.Message);
                errmsg = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return errmsg;
        }




        



        /// <summary>
        /// initValidation
        /// </summary>
        /// <returns></returns>
        public AppLibrary.Models.ValidationChallenge initValidationOTP(string custodycd, string mobilesms, string afaccount)
        {
            // The result is created up front, so the caller always gets an object; on failure only
            // msgerror is filled.
            AppLibrary.Models.ValidationChallenge result = new AppLibrary.Models.ValidationChallenge();
            ServiceOTrade.ValidationChallenge[] dsBiz;
            string transactionID = "";
            string tokenID = "";
            string channelName = "SMS";
            try
            {
                v_client = new OnlineTradingWcfClient();
                // The transaction id is the custody code plus the time of day in hours, minutes,
                // seconds and milliseconds; for example, custodycd "ABC" at 09:05:07.123 gives
                // "ABC090507123".
                transactionID = custodycd + DateTime.Now.ToString("HHmmssfff");
                // The token id nests the custody code and mobile number in braces; for example,
                // "ABC" and "M1" give "{ABC{2{M1}}}", and ValidateOTP must receive this same
                // token.
                tokenID = "{" + custodycd + "{2{" + mobilesms + "}}}";
                dsBiz = v_client.initValidation2(tokenID, channelName, transactionID, custodycd, afaccount);
                // When the service returns null, every field keeps its default and msgerror stays
                // unset; an empty array makes dsBiz[0] throw, which sets the fixed message below.
                if (dsBiz != null)
                {
                    result.tokenid = tokenID;
                    result.mobilesms = mobilesms;
                    // Only the first returned challenge is used.
                    result.question = dsBiz[0].challengeQuestion;
                    result.transactionid = transactionID;
                    result.validationcode = "";
                    result.custodycd = custodycd;
                    result.msgerror = "";
                }
               
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("initValidationOTP:" + ex.Message);

                // This message is set on any exception, whether from the service call or from
                // reading the challenge.
                result.msgerror = "Không thể tạo SMS OTP hoặc tài khoản chưa khai báo số Mobile SMS!";                
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            return result;
        }

        /// <summary>
        /// validateOTP
        /// </summary>
        /// <returns></returns>
        public bool ValidateOTP(string tokenID,string transactionID,string channelName, string code)
        {
            AppLibrary.Models.ValidationChallenge result = new AppLibrary.Models.ValidationChallenge();
            ValidationResult vResult;
            bool blValue = false;
            try
            {
                v_client = new OnlineTradingWcfClient();
                // The method returns true only when resultCode is exactly "OK"; a null result
                // makes the log line below throw, which the catch turns into false.
                vResult = v_client.doValidateToken(tokenID, channelName, transactionID, code);
                WebApiApplication.log.Info("ValidateOTP:tokenID:" + tokenID + "channelName" + channelName + " transactionID:" + transactionID + " resultCode:" + vResult.resultCode + " resultValue:" + vResult.resultValue);
                if (vResult.resultCode == "OK")
                {
                    blValue = true;
                   
                }
                else
                {
                    blValue = false;
                }
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("ValidateOTP:" + ex.Message);
                blValue = false;
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            return blValue;
        }

        /// <summary>
        /// checkcashtransfer
        /// </summary>
        /// <param name="p_account"></param>
        /// <param name="p_type"></param>
        /// <param name="p_amount"></param>
        /// <param name="p_toaccount"></param>
        /// <param name="p_feecd"></param>
        /// <param name="p_feetype"></param>
        /// <param name="p_refamt"></param>
        /// <param name="p_feeamt"></param>
        /// <param name="p_vatamt"></param>
        /// <returns></returns>
        public String checkcashtransfer(string p_account,
            string p_type,
            string p_amount,
            string p_toaccount,
            string p_feecd,
            string p_feetype,
            string p_refamt,
            string p_feeamt,
            string p_vatamt)
        {
            
            string errmsg = string.Empty;
            string err_code = "";
            string err_msg = "";
            try
            {
                v_client = new OnlineTradingWcfClient();
                Dictionary<string, string> dicRs;
                string strFunctionName = "CHECKCASHTRANSFER";
                string strCategory = "CI";

                // Eleven slots are sent, but paramDirection marks p_refamt, p_feeamt and p_vatamt
                // as outputs along with the error pair, so the caller's values for those three
                // fill out slots.
                string[] paramName = { "p_account", "p_type", "p_amount", "p_toaccount", "p_feecd", "p_feetype", "p_refamt", "p_feeamt", "p_vatamt", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
                Object[] paramValue = { p_account, p_type, p_amount, p_toaccount, p_feecd, p_feetype, p_refamt, p_feeamt, p_vatamt, err_code, err_msg };
                // p_amount and the three fee fields are typed NUMBER even though they arrive here
                // as strings.
                string[] paramType = { "VARCHAR2", "VARCHAR2", "NUMBER", "VARCHAR2", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2" };
                string[] paramDirection = { "1", "1", "1", "1", "1", "1", "2", "2", "2", "2", "2" };

                dicRs = v_client.ExecBOFunction(strFunctionName, strCategory, paramName, paramValue, paramType, paramDirection);
                // Only the error pair is read; the fee outputs in dicRs are not returned to the
                // caller.
                if (dicRs[C_COREFSS_ERRCODE] == "0")
                    errmsg = string.Empty;
                else
                    errmsg = dicRs[C_COREFSS_ERRMSG];
                WebApiApplication.log.Info("checkcashtransfer:" + dicRs);
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("checkcashtransfer:" + ex.Message);
                errmsg = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                CommonLib.CloseClient(v_client);
                v_client = null;
            }
            return errmsg;
        }

        /// <summary>
        /// GetFeemaster
        /// </summary>
        /// <param name="custodycd"></param>
        /// <param name="afacctno"></param>
        /// <param name="feecode"></param>
        /// <returns></returns>
        public Feemaster GetFeemaster(string custodycd, string afacctno, string feecode)
        {
            // This default is always replaced, either by the first row found or by null in the
            // catch.
            Feemaster fee = new Feemaster();
            IList<Feemaster> lstFeemaster=null;
            // Reads from the Oracle service instead of the trading WCF client. The connection is
            // opened in try and always closed (aborted when faulted) in finally.
            ORADBSoapClient myOra = new ORADBSoapClient();
            try
            {
                myOra.Open();
                IList<XParameter> myparam = new List<XParameter>();
                // These names are the parameters of sp_feemaster_search.
                myparam.Add(new XParameter("p_custodycd", custodycd));
                myparam.Add(new XParameter("p_afacctno", afacctno));
                myparam.Add(new XParameter("p_feecd", feecode));

                // The first argument names the target the command runs against, the second names
                // the stored procedure.
                XCommand myCmd = new XCommand("PRICEBOARD", "sp_feemaster_search", myparam);
                string xmlData = myOra.ExecuteReader(myCmd.ToXML());//run command and collect data
                WebApiApplication.log.Info("GetFeemaster Xml:" + xmlData);
                XResult myResult = new XResult(xmlData);

                // Rows are mapped onto Feemaster by matching column names to property names.
                lstFeemaster = myResult.ToListByProperty<Feemaster>();

                // Only the first row is used; an empty list makes this index throw, so the method
                // returns null.
                fee = lstFeemaster[0];

            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error("GetFeemaster:" + ex.Message);
                fee = null;
            }
            finally
            {
                // The SOAP client is closed here whether the lookup succeeded or failed.
                CommonLib.CloseClient(myOra);
            }

            return fee;
        }
    }
}
