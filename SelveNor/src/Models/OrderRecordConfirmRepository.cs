/*
 * Handles online order confirmation for a client: checking the permission, registering for it,
 * listing order records in a date range with their confirmation state, and confirming one order.
 * Each method makes one back-office call on a new OnlineTradingWcfClient held in a shared field
 * and closes it in finally. Only Check_ConfirmOrderRecord catches exceptions. The other three let
 * service, key and parsing failures reach the caller. Function calls read their out values from
 * the reply dictionary by parameter name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data;
using XMLClient20;
using System.Linq.Expressions;
using System.Data.SqlClient;
using SelveNor.Commonlib;


namespace SelveNor.Models
{
    using SelveNor.ServiceOTrade;
    using SelveNor.ServiceOraDb;

    using AppLibrary.Models;

    public class OrderRecordConfirmRepository
    {
        /// <summary>
        /// Each method assigns a new client here before its call; only Check_ConfirmOrderRecord
        /// resets it to null afterwards.
        /// </summary>
        OnlineTradingWcfClient v_client;

        /// <summary>
        /// These are the out-parameter names used by RegisterConfirmOrderRecord; SUBMITCONFIRMORDER
        /// reads its own pv_strerrorcode key instead.
        /// </summary>
        const string C_COREFSS_ERRCODE = "p_err_code";
        const string C_COREFSS_ERRMSG = "p_err_message";

        /// <summary>
        /// Kiem tra tai khoan moi gioi
        /// </summary>
        /// <param name="CFCUSTID"></param>
        /// <returns></returns>
        public string Check_ConfirmOrderRecord(string CFCUSTID , string CUSTODYCD)
        {
            // v_return first holds the raw reply XML and becomes "Y" only when a matching row is
            // found; otherwise the XML itself is returned, so only "Y" signals the permission.
            string v_return = "";
            DataSet dsBiz = null;
            try
            {

                string strFunctionName = "CHECKPERMISSIONONLCONFIRMOD";
                string strCategory = "Orders";
                // Only CFCUSTID is sent; the CUSTODYCD argument is not part of the request.
                string[] paramName = { "CFCUSTID"};
                Object[] paramValue = { CFCUSTID};
                v_client = new OnlineTradingWcfClient();
                v_return = v_client.getDataFromBO(strFunctionName, strCategory, paramName, paramValue);
                dsBiz = XmlHelper.ConvertXMLToDataSet(v_return);

                // A DataSet with no tables makes this throw, and the catch then leaves v_return
                // holding the reply XML.
                int nre = dsBiz.Tables[0].Rows.Count;
                DataRow dr2;
                // bao lai thong tin
                for (int i = 0; i < nre; i++)
                {
                    dr2 = dsBiz.Tables[0].Rows[i];
                    string otmncode= dr2["OTMNCODE"].ToString();
                    string deltd = dr2["DELTD"].ToString();
                    // A row matches only when OTMNCODE is ONLCONFIRMOD and DELTD is N. The first
                    // match returns at once, and finally still closes the client.
                    if (otmncode == "ONLCONFIRMOD" && deltd == "N")                    
                    {
                        v_return = "Y";
                        return v_return;
                    }

                       
                }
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
            return v_return;
        }
       
        /// <summary>
        /// Dang ky nguoi duoc xac nhan lenh
        /// </summary>
        /// <param name="p_custodycd"></param>
        /// <returns></returns>
        public String RegisterConfirmOrderRecord(string p_custodycd,
            string p_ipaddress,
            string p_via,
            string p_validationtype,
            string p_devicetype,
            string p_device)

        {
            string p_err_code = "";
            string output = "";
            string errmsg = "";
            Dictionary<string, string> dicRs;
            string strFunctionName = "ONLINEORDERREGISTER";
            string strCategory = "Orders";

            // The two out parameters sit in positions two and three, matching the "2" entries in
            // paramDirection; the four arrays must keep the same order.
            string[] paramName = { "p_custodycd", C_COREFSS_ERRCODE, C_COREFSS_ERRMSG, "p_ipaddress", "p_via", "p_validationtype", "p_devicetype", "p_device" };
            string[] paramValue = { p_custodycd, p_err_code, errmsg, p_ipaddress, p_via, p_validationtype, p_devicetype, p_device };
            string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string[] paramDirection = { "1", "2", "2", "1", "1", "1", "1", "1" };
            // There is no catch, so a service failure or a missing key in dicRs throws
            // straight to the caller.
            try
            {
                v_client = new OnlineTradingWcfClient();
                dicRs = v_client.ExecBOFunction(strFunctionName, strCategory, paramName, paramValue, paramType, paramDirection);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            // Reading dicRs here throws if the reply lacks either error key, and nothing catches
            // it in this method.
            WebApiApplication.log.Info("ONLINEORDERREGISTER " + p_custodycd + " " + p_ipaddress + " " + p_via + " " + p_validationtype + " " + p_devicetype + " " + p_device + " " + dicRs[C_COREFSS_ERRCODE] + " | " + dicRs[C_COREFSS_ERRMSG]);
            // The code "0" gives an empty string; any other code returns the back-office message.
            if (dicRs[C_COREFSS_ERRCODE] == "0")
                 output = "";
            else
                 output = dicRs[C_COREFSS_ERRMSG];     
            return output;
        }

        /// <summary>
        /// GETCONFIRMORDERRECORD
        /// </summary>
        /// <param name="CUSTODYCD"></param>
        /// <param name="AFACCTNO"></param>
        /// <param name="F_DATE"></param>
        /// <param name="T_DATE"></param>
        /// <param name="EXECTYPE"></param>
        /// <returns></returns>
        public IList<CONFIRMORDERRECORDModels> GETCONFIRMORDERRECORD(
            string CUSTODYCD,
            string AFACCTNO,
            string F_DATE,
            string T_DATE,
            string EXECTYPE)
        {
            DataSet dsBiz = new DataSet();
            List<CONFIRMORDERRECORDModels> lstResult = new List<CONFIRMORDERRECORDModels>();
            string p_boxml;

            string strFunctionName = "GETCONFIRMORDERRECORD";
            string strCategory = "Orders";
            string[] paramName = { "CUSTODYCD", "AFACCTNO", "F_DATE", "T_DATE", "EXECTYPE", };
            Object[] paramValue = { CUSTODYCD, AFACCTNO, F_DATE, T_DATE, EXECTYPE };
            string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };


            try
            {
                v_client = new OnlineTradingWcfClient();
                // Only the service call is inside the try, so conversion and row parsing below run
                // after the client is closed.
                p_boxml = v_client.ExecBOReport(strFunctionName, strCategory, paramName, paramValue, paramType);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            // Conversion and parsing are outside any catch, so a bad reply throws to the caller.
            dsBiz = XmlHelper.ConvertXMLToDataSet(p_boxml);
            WebApiApplication.log.Info("GETCONFIRMORDERRECORD:" + p_boxml);
            // The first table is assumed to exist; if it has no rows, an empty list is returned.
            int nre = dsBiz.Tables[0].Rows.Count;
            DataRow dr2;
            CONFIRMORDERRECORDModels result;
            // bao lai thong tin
            for (int i = 0; i < nre; i++)
            {
                dr2 = dsBiz.Tables[0].Rows[i];
                result = new CONFIRMORDERRECORDModels();

                // Each column is read by name, so a missing column throws and aborts the whole
                // list.
                result.ORDERID = dr2["ORDERID"].ToString();
                // TXDATE is parsed with the current culture, so text in an unexpected format
                // throws.
                result.TXDATE = DateTime.Parse(dr2["TXDATE"].ToString());
                result.CODEID = dr2["CODEID"].ToString();
                result.TRADEPLACE = dr2["TRADEPLACE"].ToString();
                result.EXECTYPE = dr2["EXECTYPE"].ToString();
                result.PRICETYPE = dr2["PRICETYPE"].ToString();
                result.VIA = dr2["VIA"].ToString();
                result.ORDERQTTY = dr2["ORDERQTTY"].ToString();
                result.QUOTEPRICE = dr2["QUOTEPRICE"].ToString();
                result.REFORDERID = dr2["REFORDERID"].ToString();
                result.SYMBOL = dr2["SYMBOL"].ToString();
                result.CONFIRMED = dr2["CONFIRMED"].ToString();
                result.AFACCTNO = dr2["AFACCTNO"].ToString();
                result.CUSTODYCD = dr2["CUSTODYCD"].ToString();
                result.FULLNAME = dr2["FULLNAME"].ToString();
                result.ROOTORDERID = dr2["ROOTORDERID"].ToString();
                result.ODRUSER = dr2["ODRUSER"].ToString();
                lstResult.Add(result);
            }
            return lstResult;
        }

        /// <summary>
        /// SUBMITCONFIRMORDER
        /// </summary>
        /// <param name="p_orderid"></param>
        /// <param name="p_userid"></param>
        /// <param name="p_custid"></param>
        /// <param name="p_ipadrress"></param>
        /// <param name="p_via"></param>
        /// <returns></returns>
        public string SUBMITCONFIRMORDER(string p_orderid,
            string p_userid,
            string p_custid,           
            string p_ipadrress,
            string p_via,
            string p_validationtype,
            string p_devicetype,
            string p_device)
        
        {
            string output = "";
            string pv_strerrorcode = "";
            Dictionary<string, string> dicRs;
            string strFunctionName = "CONFIRMORDER"; 
            string strCategory = "Orders";
            // Four inputs and one out value are sent; p_via, p_validationtype, p_devicetype and
            // p_device appear only in the log line.
            string[] paramName = { "p_orderid", "p_userid", "p_custid", "p_ipadrress", "pv_strerrorcode" };
            string[] paramValue = { p_orderid, p_userid, p_custid, p_ipadrress, pv_strerrorcode };
            string[] paramType = { "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2", "VARCHAR2" };
            string[] paramDirection = { "1", "1", "1", "1", "2" };
            try
            {
                v_client = new OnlineTradingWcfClient();
                dicRs = v_client.ExecBOFunction(strFunctionName, strCategory, paramName, paramValue, paramType, paramDirection);
            }
            finally
            {
                CommonLib.CloseClient(v_client);
            }
            WebApiApplication.log.Info("SUBMITCONFIRMORDER p_orderid:" + p_orderid + " " + p_userid + " " + p_custid + " " + p_ipadrress + " " + pv_strerrorcode + " " + p_via + " " + p_validationtype + " " + p_devicetype + " " + p_device + " " + dicRs["pv_strerrorcode"]);
            // "0" gives an empty string; any other code returns that error code itself, not a
            // message.
            if (dicRs["pv_strerrorcode"] == "0")
                 output = "";
            else
                 output = dicRs["pv_strerrorcode"];
             return output;
        }
    }
}
