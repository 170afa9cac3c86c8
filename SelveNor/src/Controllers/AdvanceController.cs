/*
 * Exposes POST endpoints for margin-call listings, rights-offer listing, detail and registration,
 * cash-advance information and allocation, and cash-advance payment requests. Each action first
 * passes the body's usrServiceInfo to usrServiceInfoCheck.checkLogonService and stops when it
 * returns false. The two actions that create transactions, rightoffdtlregister and
 * MobilleAdvancePayment, also verify the PIN through UsrInfoRepository.checkPIN. A new
 * AdvanceRepository is built inside each action, so the actions hold no state between requests.
 * The detail actions do not run a single-row query: they re-fetch the full list and pick the entry
 * whose AUTOID matches.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.UI;
using System.Collections;
using SelveNor;
using AppLibrary.Models;
using AppLibrary.LogonModel;
using SelveNor.Models;

namespace SelveNor.Controllers
{
    /// <summary>
    /// Web API controller whose actions are all POST and take the caller's logon info from the
    /// request body.
    /// </summary>
    public class AdvanceController : ApiController
    {
        /// <summary>
        /// Returns the margin-call rows from GET_MARGIN_CALL for the login custody code and
        /// account, scoped by the caller's username. A failed logon check yields an empty list,
        /// whereas most other actions here return null.
        /// </summary>
        [HttpPost]
        public IList<AdvanceModel> Get_Margin([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno,string custodycdlogin)
        {
            usrServiceInfoCheck Usrservice = new usrServiceInfoCheck();
            List<AdvanceModel> emptyResult = new List<AdvanceModel>();
            if (Usrservice.checkLogonService(p_usrServiceInfo) == false)
            {
                return emptyResult;
            }
            AdvanceRepository AdvanceRepo = new AdvanceRepository();            
            IList<AdvanceModel> vcAdvanceModel;
            vcAdvanceModel = AdvanceRepo.GET_MARGIN_CALL(custodycdlogin,afacctno, p_usrServiceInfo.username); 
            return vcAdvanceModel;
        }

        /// <summary>
        /// Reloads the same margin-call list as Get_Margin and returns the row whose AUTOID equals
        /// id. It returns null when nothing matches or when the logon check fails.
        /// </summary>
        [HttpPost]
        public AdvanceModel Get_MarginDtl([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno, string id, string custodycdlogin)
        {
            AdvanceRepository AdvanceRepo = new AdvanceRepository();
            usrServiceInfoCheck Usrservice = new usrServiceInfoCheck();
            if (Usrservice.checkLogonService(p_usrServiceInfo) == false)
            {
                return null;
            }
            IList<AdvanceModel> vcAdvanceModel;
            vcAdvanceModel = AdvanceRepo.GET_MARGIN_CALL(custodycdlogin, afacctno, p_usrServiceInfo.username);

            // The logged count is the size of the whole list, not the number of matches.
            int seqCnt = vcAdvanceModel.Count;
            AdvanceModel odAdvanceModel = null; 
            // The loop does not break, so when several rows share an AUTOID the last one is
            // returned. For example, rows with AUTOIDs 5, 7, 7 and id "7" return the third row.
            for (int i = 0; i < seqCnt; i++)
            {
                if (vcAdvanceModel[i].AUTOID == id)
                {
                    odAdvanceModel = vcAdvanceModel[i];
                }
            }

            WebApiApplication.log.Info("count AdvanceModel:" + seqCnt);

            return odAdvanceModel;
        }

        /// <summary>
        /// Lists the rights-offer entries for the custody code and account. The third
        /// GETRIGHTOFFLIST argument is passed as an empty string, and a failed logon returns null.
        /// </summary>
        [HttpPost]
        public List<GETRIGHTOFFModel> Get_rightofflist([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno,string custodycd)
        {
            AdvanceRepository AdvanceRepo = new AdvanceRepository();
            List<GETRIGHTOFFModel> vcAdvanceModel = new List<GETRIGHTOFFModel>();
            usrServiceInfoCheck Usrservice = new usrServiceInfoCheck();
            if (Usrservice.checkLogonService(p_usrServiceInfo) == false)
            {
                return null;
            }
            vcAdvanceModel = AdvanceRepo.GETRIGHTOFFLIST(custodycd, afacctno, "");
            return vcAdvanceModel;
        }

        /// <summary>
        /// Returns the rights-offer entry whose AUTOID, converted to a string, equals autoid. When
        /// no entry matches, the blank GETRIGHTOFFModel constructed here is returned instead of
        /// null.
        /// </summary>
        [HttpPost]
        public GETRIGHTOFFModel rightoffdtl([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno, string custodycd, string autoid)
        {
            AdvanceRepository AdvanceRepo = new AdvanceRepository();
            List<GETRIGHTOFFModel> vcAdvanceModel = new List<GETRIGHTOFFModel>();
            GETRIGHTOFFModel toModel = new GETRIGHTOFFModel();
            usrServiceInfoCheck usrservice = new usrServiceInfoCheck();
            if (usrservice.checkLogonService(p_usrServiceInfo) == false)
            {
                return null;
            }
            vcAdvanceModel = AdvanceRepo.GETRIGHTOFFLIST(custodycd, afacctno, "");
            for (int i = 0; i < vcAdvanceModel.Count; i++)
            {
                if (vcAdvanceModel[i].AUTOID.ToString() == autoid)
                {
                    toModel = vcAdvanceModel[i];
                }
            }
            
            return toModel;
        }

        /// <summary>
        /// Registers a rights purchase in order: logon check, PIN check, entry lookup by autoid,
        /// quantity validation, amount calculation, then CREATERIGHTOFF. It returns the
        /// repository's string, a validation message, or null on logon failure. Any exception is
        /// logged and turned into a generic failure message.
        /// </summary>
        [HttpPost]
        public String rightoffdtlregister([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri]string afacctno, string custodycd, string autoid, decimal p_qtty)
        {
            try
            {
                string p_camastid;
                decimal p_amt;
                string p_txdesc = "Đăng ký quyền mua từ Internet (DRARIFEN Mobile)";
                // The requested autoid is also forwarded to CREATERIGHTOFF as its last argument.
                string p_deid = autoid;
                string strReturn = "";
                WebApiApplication.log.Info("rightoffdtlregister afacctno:" + afacctno + " custodycd:" + custodycd + " autoid:" + autoid + " p_qtty:" + p_qtty);
                List<GETRIGHTOFFModel> vcAdvanceModel = new List<GETRIGHTOFFModel>();
                GETRIGHTOFFModel toModel = new GETRIGHTOFFModel();
                AdvanceRepository AdvanceRepo = new AdvanceRepository();
                usrServiceInfoCheck usrservice = new usrServiceInfoCheck();
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return null;
                }
                UsrInfoRepository uir = new UsrInfoRepository();
                WebApiApplication.log.Info("So Pin: " + p_usrServiceInfo.userlogon);
                // The PIN is checked before the list is loaded, so a rejected PIN returns the
                // invalid-PIN message without querying GETRIGHTOFFLIST.
                if (uir.checkPIN(p_usrServiceInfo.userlogon, p_usrServiceInfo.pin) == false)
                {
                    strReturn = "Số PIN không hợp lệ";
                    return strReturn;
                }

                vcAdvanceModel = AdvanceRepo.GETRIGHTOFFLIST(custodycd, afacctno, "");
                for (int i = 0; i < vcAdvanceModel.Count; i++)
                {
                    if (vcAdvanceModel[i].AUTOID.ToString() == autoid)
                    {
                        toModel = vcAdvanceModel[i];
                    }
                }

                // Quantity is validated only after the lookup. A zero or negative quantity returns
                // the invalid-quantity message without calling CREATERIGHTOFF.
                if (p_qtty <= 0)
                {
                    strReturn = "Số lượng không hợp lệ!";
                    return strReturn;
                }

                p_camastid = toModel.CAMASTID;            
                // The amount is quantity times the entry's PARVALUE. For example, 150 rights at a
                // PARVALUE of 10000 give p_amt 1500000.
                p_amt = p_qtty * toModel.PARVALUE;
                // Quantity and amount are passed as strings produced by decimal.ToString with the
                // current culture.
                strReturn = AdvanceRepo.CREATERIGHTOFF(afacctno, p_camastid, p_qtty.ToString(), p_amt.ToString(), p_txdesc, p_deid);
                WebApiApplication.log.Info("rightoffdtlregister afacctno:" + afacctno + " custodycd:" + custodycd + " autoid:" + autoid + " p_qtty:" + p_qtty + " strReturn:" + strReturn);
                return strReturn;
            }
            catch (Exception ex)
            {
                WebApiApplication.log.Info("rightoffdtlregister" + ex.Message);
                return "Đăng ký không thành công!";
            }
        }

        //Lay cac thong tin truoc khi ung truoc tien (10/04/2017)
        [HttpPost]
        public List<CIAdvanceModel> GetCashInAdvanceInfo([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string afacctno)
        {
            // Returns cash-advance information for afacctno. A failed logon returns null. If the
            // repository throws, the error is logged and the empty list created here is returned.
            List<CIAdvanceModel> objCIAdvance = new List<CIAdvanceModel>();
            AdvanceRepository objAdvanceRepository = null;
            usrServiceInfoCheck usrservice = null;

            try
            {
                objAdvanceRepository = new AdvanceRepository();
                usrservice = new usrServiceInfoCheck();                
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return null;
                }
                objCIAdvance = objAdvanceRepository.GetCashInAdvanceInfo(afacctno);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("GetCashInAdvanceInfo" + e.Message);
            }           
            finally
            {
                objAdvanceRepository = null;
            }

            return objCIAdvance;
        }

        /// <summary>
        /// Passes totalamt through as the raw query-string text, without parsing, and returns the
        /// repository's allocation rows. It returns an empty list on exception and null on logon
        /// failure.
        /// </summary>
        [HttpPost]
        public List<ALLOCATE_ADVPAYMENTModel> ALLOCATE_ADVPAYMENT([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string afacctno, [FromUri] string totalamt)
        {
            List<ALLOCATE_ADVPAYMENTModel> vcAdvanceModel = new List<ALLOCATE_ADVPAYMENTModel>();
            AdvanceRepository objAdvanceRepository = null;
            usrServiceInfoCheck usrservice = null;

            try
            {
                objAdvanceRepository = new AdvanceRepository();
                usrservice = new usrServiceInfoCheck();
                if (usrservice.checkLogonService(p_usrServiceInfo) ==false)
                {
                    return null;
                }
                vcAdvanceModel = objAdvanceRepository.ALLOCATE_ADVPAYMENT(afacctno, totalamt);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("ALLOCATE_ADVPAYMENT"+e.Message);
            }
            finally
            {
                objAdvanceRepository = null;
            }

            return vcAdvanceModel;
        }

        /// <summary>
        /// Submits a cash advance. It checks logon and PIN, parses the amount and fee, subtracts
        /// the fee, and sends the net amount and the fee to the repository together with the client
        /// IP. The four trailing repository arguments are always empty strings here.
        /// </summary>
        [HttpPost]
        public String MobilleAdvancePayment([FromBody] usrServiceInfo p_usrServiceInfo, [FromUri] string p_afacctno, string p_amount, string p_fee)
        {
            decimal d_amount = 0;
            decimal d_fee;
            string strReturn = "";
            AdvanceRepository vcAdvanceRepository = null;
            usrServiceInfoCheck usrservice = null;
            String p_advinbatch = "";
            String p_objname = "";
            String p_doerid = "";
            String p_depobankacct = "";
            try
            {
                vcAdvanceRepository = new AdvanceRepository();
                usrservice = new usrServiceInfoCheck();
                if (usrservice.checkLogonService(p_usrServiceInfo) == false)
                {
                    return null;
                }
                UsrInfoRepository uir = new UsrInfoRepository();
                if (uir.checkPIN(p_usrServiceInfo.userlogon, p_usrServiceInfo.pin) == false)
                {
                    strReturn = "Số PIN không hợp lệ";
                    return strReturn;
                }
                // TryParse leaves d_amount at 0 when the text is not a number, so unparsable input
                // falls into the invalid-amount branch.
                decimal.TryParse(p_amount, out d_amount);
                if (d_amount <= 0)
                {
                    strReturn = "Số tiền không hợp lệ!";
                    return strReturn;
                }
                // An unparsable fee becomes 0, so in that case the full amount is advanced.
                decimal.TryParse(p_fee, out d_fee);

                WebApiApplication.log.Info("MobilleAdvancePayment afacctno:" + p_afacctno + " p_amount:" + d_amount + " p_fee:" + p_fee + " ip:" + Commonlib.CommonLib.GetUser_IP());
                //Tong tien don ung gom ca phi don ung
                d_amount = d_amount - d_fee;
                // This second check rejects a fee equal to or larger than the gross amount. For
                // example, amount 500000 with fee 500000 leaves 0 and is refused.
                if (d_amount <= 0)
                {
                    strReturn = "Số tiền không hợp lệ!";
                    return strReturn;
                }
                // The "###" format rounds to a whole number and renders zero as an empty string.
                // For example, a net amount of 499500.6 becomes "499501" and a fee of 0 becomes
                // "".
                strReturn = vcAdvanceRepository.MobilleAdvancePayment(p_afacctno, d_amount.ToString("###"), d_fee.ToString("###"), Commonlib.CommonLib.GetUser_IP(), p_advinbatch, p_objname, p_doerid, p_depobankacct);
                WebApiApplication.log.Info("MobilleAdvancePayment afacctno:" + p_afacctno + " p_amount:" + d_amount + " p_fee:" + p_fee + " ip:" + Commonlib.CommonLib.GetUser_IP() + " strReturn:" + strReturn);
                return strReturn;
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("MobilleAdvancePayment" + e.Message);
                strReturn = "Ứng trước không thành công!";
            }
            finally { }
            // Reached only after an exception, and returns the generic failure message set in the
            // catch block.
            return strReturn;
        }
    }
}
