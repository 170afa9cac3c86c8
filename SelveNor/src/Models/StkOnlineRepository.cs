/*
 * Asks an online-trading WCF service to run a back-office procedure that moves a quantity of one
 * symbol from one account to another, then turns its result into a message. StkTransfer creates
 * the client and sends parallel arrays of parameter names, values, Oracle types and directions. It
 * then reads the error code and message outputs from the returned dictionary. An empty return
 * string means the code was "0"; otherwise the text is the procedure's message or a fixed error
 * text.
 */
using AppLibrary.Models;
using System;
using System.Collections.Generic;
using System.Web;
using XMLClient20;

namespace SelveNor.Models
{
    public class StkOnlineRepository
    {
        private log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");

        private SelveNor.ServiceOTrade.OnlineTradingWcfClient v_client;

        /// <summary>
        /// These names serve both as output parameter names in the request and as keys for reading
        /// the reply dictionary, so the two uses must stay identical.
        /// </summary>
        private const string C_COREFSS_ERRCODE = "p_err_code";
        private const string C_COREFSS_ERRMSG = "p_err_message";

        public string StkTransfer(string p_trfafacctno, string p_rcvafacctno, string p_symbol,
            decimal p_quantity, decimal p_blockedqtty, double p_price, string p_tlid)
        {
            string _errorMsg = string.Empty;

            string _errcode = "";
            string _errmsg = "";

            try
            {
                v_client = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                Dictionary<string, string> _retDic;

                string v_ocmmand = "PR_TRANSFER_SE_ACCOUNT";
                string v_strModName = "SE";
                // All four arrays are positional and must keep eight entries in the same order;
                // shifting one would pair a value with the wrong name, type or mode.
                string[] aPName = { "p_trfafacctno", "p_rcvafacctno", "p_symbol", "p_quantity", "p_blockedqtty", "p_price", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG };
                // The two output slots are seeded with empty strings only to fill their positions.
                object[] aPValue = { p_trfafacctno, p_rcvafacctno, p_symbol, p_quantity, p_blockedqtty, p_price, _errcode, _errmsg };
                string[] aPType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "NUMBER", "NUMBER", "NUMBER", "VARCHAR2", "VARCHAR2" };
                string[] aPMode = { "1", "1", "1", "1", "1", "1", "2", "2" };        //** 1: In, 2: Out
                _retDic = v_client.ExecBOFunction(v_ocmmand, v_strModName, aPName, aPValue, aPType, aPMode);

                // Throws KeyNotFoundException if the dictionary lacks the code key. The catch then
                // returns an error message.
                if (_retDic[C_COREFSS_ERRCODE] == "0")
                    _errorMsg = string.Empty;
                else
                    _errorMsg = _retDic[C_COREFSS_ERRMSG];
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Error(ex.Message);
                _errorMsg = "Xảy ra lỗi kết xuất dữ liệu";
            }
            finally
            {
                // The WCF client is closed here, and the field is shared, so concurrent calls on
                // one instance overwrite each other's client.
                SelveNor.Commonlib.CommonLib.CloseClient(v_client);
                v_client = null;
            }

            return _errorMsg;
        }
    }
}
