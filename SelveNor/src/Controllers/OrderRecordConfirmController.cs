/*
 * Handles order-record confirmation: checking whether a customer has confirmed, registering
 * confirmation, submitting confirmation for selected orders, and listing records. Every action
 * begins with checkLogonService, and only SUBMITCONFIRMORDER also checks the PIN. The write
 * actions fix the platform to "M" and the confirm flag to "1", and take the client IP from
 * CommonLib.GetUser_IP. Failure markers differ by action: an empty string, "error" or "-1".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.UI;
using SelveNor;
using AppLibrary.Models;
using AppLibrary.LogonModel;
using SelveNor.Models;

namespace SelveNor.Controllers
{
    public class OrderRecordConfirmController : ApiController
    {
        /// <summary>
        /// Returns the repository's answer for CFCUSTID. An empty string comes back on logon
        /// failure and after an exception, as well as when the repository itself returns one.
        /// </summary>
        [HttpPost]
        public String Check_ConfirmOrderRecord([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string CFCUSTID)
        {
            
            string strReturn = "";
            
            try
            {
                usrServiceInfoCheck usrservice = new usrServiceInfoCheck();
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return strReturn;
                }
                OrderRecordConfirmRepository vcOrderRecordConfirmRepository = new OrderRecordConfirmRepository();
                strReturn = vcOrderRecordConfirmRepository.Check_ConfirmOrderRecord(CFCUSTID, "");
                WebApiApplication.log.Info("Check_ConfirmOrderRecord :" + CFCUSTID + " " + p_usrServiceInfo.platform + " strReturn:" + strReturn);

            }
            catch (Exception e)
            {
                WebApiApplication.log.Info("Check_ConfirmOrderRecord :" + e.Message );
            }
            finally
            {
            }
            
            
            return strReturn;
        }
        /// <summary>
        /// Registers confirmation for p_custodycd. It returns "error" on logon failure and
        /// otherwise the repository string unchanged. Exceptions are not caught in this action.
        /// </summary>
        [HttpPost]
        public string RegisterConfirmOrderRecord([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string p_custodycd)
        {
            string strReturn = "error";
            string p_platform = "M";
            string p_confirm = "1";
            usrServiceInfoCheck usrservice = new usrServiceInfoCheck();
            if (usrservice.checkLogonService(p_usrServiceInfo) == false)
            {
                return strReturn;
            }
            OrderRecordConfirmRepository vcOrderRecordConfirmRepository = new OrderRecordConfirmRepository();
            strReturn = vcOrderRecordConfirmRepository.RegisterConfirmOrderRecord(p_custodycd, Commonlib.CommonLib.GetUser_IP(), p_platform, p_confirm, "", "");
            
            return strReturn;
        }

        /// <summary>
        /// Confirms each id in the comma-separated p_orderid one at a time. It reports "" only when
        /// at least one submission succeeded and none failed; otherwise it reports "-1".
        /// </summary>
        [HttpPost]
        public string SUBMITCONFIRMORDER([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string p_orderid,string p_userid,string p_custid)
        {
            //Submit sổ lệnh đã chọn
            string strReturn = "error";
            string p_platform = "M";
            string p_confirm = "1";
            usrServiceInfoCheck usrservice = new usrServiceInfoCheck();
            try
            {
                WebApiApplication.log.Info("SUBMITCONFIRMORDER p_orderid:" + p_orderid + " p_userid:" + p_userid + " p_custid:" + p_custid);
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return strReturn;
                }
                UsrInfoRepository uir = new UsrInfoRepository();
                if (uir.checkPIN(p_usrServiceInfo.userlogon, p_usrServiceInfo.pin) == false)
                {
                    WebApiApplication.log.Info("SUBMITCONFIRMORDER " + p_usrServiceInfo.userlogon + ": Số PIN không hợp lệ");
                    strReturn = "Số PIN không hợp lệ";
                    return strReturn;
                }

                OrderRecordConfirmRepository vcOrderRecordConfirmRepository = new OrderRecordConfirmRepository();
                // Split keeps empty entries, so "A1,,B2" yields three items.
                string[] orderidList = p_orderid.Split(',');
                int isuccess = 0;
                int ifailed = 0;
                WebApiApplication.log.Info("orderidList.Length:" + orderidList.Length);
                if (orderidList.Length > 0)
                {
                    for (int i = 0; i < orderidList.Length; i++)
                    {
                        // Entries shorter than two characters, including empty ones, are skipped
                        // and counted as neither success nor failure. For example, "A1,,B2,"
                        // submits two orders.
                        if (orderidList[i].Length > 1)
                        {
                            strReturn = vcOrderRecordConfirmRepository.SUBMITCONFIRMORDER(orderidList[i],"", p_custid, Commonlib.CommonLib.GetUser_IP(), p_platform, p_confirm, "", "");
                            WebApiApplication.log.Info("SUBMITCONFIRMORDER strReturn:" + strReturn);
                            // An empty repository string counts as success and any other text
                            // counts as a failure. Processing continues with the next id either
                            // way.
                            if (strReturn.Length == 0) isuccess++;
                            else ifailed++;
                        }
                    }
                }

                // If every entry was skipped, isuccess stays 0 and the result is "-1".
                if(isuccess > 0 && ifailed == 0){
                    strReturn = "";
                }else{
                    strReturn = "-1";
                }
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("SUBMITCONFIRMORDER ex:" + e.Message);
                strReturn = "-1";
            }


            return strReturn;
        }

        /// <summary>
        /// Lists order records for the account. The caller's F_DATE, T_DATE and EXECTYPE are
        /// overwritten below, so only today's records for "ALL" exec types are requested.
        /// </summary>
        [HttpPost]
        public IList<CONFIRMORDERRECORDModels> GETCONFIRMORDERRECORD([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string CUSTODYCD, string AFACCTNO
            , string F_DATE, string T_DATE, string EXECTYPE)
        {
            usrServiceInfoCheck usrservice = new usrServiceInfoCheck();

            IList<CONFIRMORDERRECORDModels> vcCONFIRMORDERRECORDModels = new List<CONFIRMORDERRECORDModels>();
            try
            {
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return vcCONFIRMORDERRECORDModels;
                }
                
                // Both dates come from the server clock in dd/MM/yyyy form.
                F_DATE = DateTime.Now.ToString("dd/MM/yyyy");
                T_DATE = DateTime.Now.ToString("dd/MM/yyyy");
                EXECTYPE = "ALL";
                OrderRecordConfirmRepository vcOrderRecordConfirmRepository = new OrderRecordConfirmRepository();
                vcCONFIRMORDERRECORDModels = vcOrderRecordConfirmRepository.GETCONFIRMORDERRECORD(CUSTODYCD, AFACCTNO, F_DATE, T_DATE, EXECTYPE);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("GETCONFIRMORDERRECORD ex:" + e.Message);
            }


            return vcCONFIRMORDERRECORDModels;
        }
    }
}
