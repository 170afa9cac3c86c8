/*
 * Backs an online account-opening form. One action lists branch codes; another turns a posted
 * RegisterAccountModel into a normalized model and hands it to
 * RegisterAccountRepository.createAccount. Neither action runs the logon check used by the other
 * controllers. Checkbox fields arrive as text and map to "1" when the value is "checked" or "on"
 * and to "0" otherwise, with null treated as unchecked. For member types other than "C", the
 * registration and SMS flags are set to "-1".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System.Web.Http;
using System.Web.UI;
using AppLibrary.Models;

using System.Net.Mail;
using System.Net.Http.Headers;

using System.Security.Cryptography;
using AppLibrary;
using AppLibrary.LogonModel;
using SelveNor.Models;

using log4net;
using log4net.Config;

namespace SelveNor.Controllers
{
    public class RegisterAccountOnlineController : ApiController
    {
        /// <summary>
        /// Returns branch codes straight from the repository, with no input.
        /// </summary>
        [HttpPost]
        public IList<BranchCodeModel> GetBranchCode()
        {
            RegisterAccountRepository objRegister = new RegisterAccountRepository();
            IList<BranchCodeModel> vcmdlReturn = objRegister.getBranchCode();
            return vcmdlReturn;
        }

        /// <summary>
        /// Returns "Success" or "Error" according to createAccount's boolean result. Text fields
        /// are copied unchanged; only the flag fields are converted.
        /// </summary>
        [HttpPost]
        public string CreateAccount([FromBody] RegisterAccountModel registerAccountModel)
        {
            string ClntNatnty = registerAccountModel.ClntNatnty; 
            string ClntMemberType = registerAccountModel.ClntMemberType; 
            string ClntSPDV = registerAccountModel.ClntSPDV; 
            string ClntInvestAdvisory = registerAccountModel.ClntInvestAdvisory; 
            string ClntPelsaniaContact = registerAccountModel.ClntPelsaniaContact;
            //Điều khoản tài khoản
            string ClntCompleteAccount = registerAccountModel.ClntCompleteAccount;  
            //Thông tin khách hàng
            string ClntName = registerAccountModel.ClntName; 
            string ClntIDIssueDate = registerAccountModel.ClntIDIssueDate; 
            string ClntGender = registerAccountModel.ClntGender; 
            string ClntNICNo = registerAccountModel.ClntNICNo; 
            string ClntIDIssuePlace = registerAccountModel.ClntIDIssuePlace; 
            string ClntCity = registerAccountModel.ClntCity; 
            string ClntAddr1 = registerAccountModel.ClntAddr1; 
            string ClntAddr2 = registerAccountModel.ClntAddr2; 
            string ClntMobile = registerAccountModel.ClntMobile;
            string ClntEmail = registerAccountModel.ClntEmail; 
            string ClntRegisterSwitchboard = registerAccountModel.ClntRegisterSwitchboard; 
            string ClntRegisterOnline = registerAccountModel.ClntRegisterOnline;
            string ClntRegisterOfice = registerAccountModel.ClntRegisterOfice; 
            string ClntRegisterMGCare = registerAccountModel.ClntRegisterMGCare; 
            string CoBrchCode = registerAccountModel.CoBrchCode; 
            string ClntDOB = registerAccountModel.ClntDOB;
            string ClntSMS = registerAccountModel.ClntSMS;
            string ClntInfoMG = registerAccountModel.ClntInfoMG; 

            // A new model is built instead of editing the posted one, so any posted property not
            // copied below stays at its default.
            RegisterAccountModel model = new RegisterAccountModel();
            // The comparison is case-sensitive, so "c" takes the else branch.
            if ("C".Equals(ClntMemberType))
            {
                // Null is replaced by "uncheck" so that Equals can be called. Any value other than
                // "checked" or "on" maps to "0"; for example, "true" gives "0".
                ClntSMS = ClntSMS == null ? "uncheck" : ClntSMS;
                model.ClntSMS = (ClntSMS.Equals("checked") || ClntSMS.Equals("on")) ? "1" : "0";

                ClntRegisterSwitchboard = ClntRegisterSwitchboard == null ? "uncheck" : ClntRegisterSwitchboard;
                ClntRegisterOnline = ClntRegisterOnline == null ? "uncheck" : ClntRegisterOnline;
                ClntRegisterOfice = ClntRegisterOfice == null ? "uncheck" : ClntRegisterOfice;
                ClntRegisterMGCare = ClntRegisterMGCare == null ? "uncheck" : ClntRegisterMGCare;

                model.ClntRegisterSwitchboard = (ClntRegisterSwitchboard.Equals("checked") || ClntRegisterSwitchboard.Equals("on")) ? "1" : "0";

                model.ClntRegisterOnline = (ClntRegisterOnline.Equals("checked") || ClntRegisterOnline.Equals("on")) ? "1" : "0";

                model.ClntRegisterOfice = (ClntRegisterOfice.Equals("checked") || ClntRegisterOfice.Equals("on")) ? "1" : "0";

                model.ClntRegisterMGCare = (ClntRegisterMGCare.Equals("checked") || ClntRegisterMGCare.Equals("on")) ? "1" : "0";
            }
            else
            {
                // Members whose type is not "C" get "-1" for the four registration flags and for
                // SMS, whatever was posted.
                model.ClntRegisterSwitchboard = "-1";
                model.ClntRegisterOnline = "-1";
                model.ClntRegisterOfice = "-1";
                model.ClntRegisterMGCare = "-1";
                model.ClntSMS = "-1";
                model.ClntInfoMG = "";
            }

            // Investment advisory is converted for every member type, outside the branch above.
            ClntInvestAdvisory = ClntInvestAdvisory == null ? "uncheck" : ClntInvestAdvisory;
            model.ClntInvestAdvisory = (ClntInvestAdvisory.Equals("checked") || ClntInvestAdvisory.Equals("on")) ? "1" : "0";
            
            // ClntInfoMG is kept only when ClntRegisterMGCare became "1", which can happen only on
            // the "C" branch.
            if ("1".Equals(model.ClntRegisterMGCare))
            {
                model.ClntInfoMG = ClntInfoMG;
            }
            else
            {
                model.ClntInfoMG = "";
            }

            // These four flags are converted the same way for all member types.
            ClntNatnty = ClntNatnty == null ? "uncheck" : ClntNatnty;
            ClntSPDV = ClntSPDV == null ? "uncheck" : ClntSPDV;
            ClntPelsaniaContact = ClntPelsaniaContact == null ? "uncheck" : ClntPelsaniaContact;
            ClntCompleteAccount = ClntCompleteAccount == null ? "uncheck" : ClntCompleteAccount;

            model.ClntNatnty = (ClntNatnty.Equals("checked") || ClntNatnty.Equals("on")) ? "1" : "0";
            model.ClntSPDV = (ClntSPDV.Equals("checked") || ClntSPDV.Equals("on")) ? "1" : "0";

            model.ClntPelsaniaContact = (ClntPelsaniaContact.Equals("checked") || ClntPelsaniaContact.Equals("on")) ? "1" : "0";

            model.ClntCompleteAccount = (ClntCompleteAccount.Equals("checked") || ClntCompleteAccount.Equals("on")) ? "1" : "0";
            model.ClntMemberType = ClntMemberType;
            model.ClntName = ClntName; 
            model.ClntIDIssueDate = ClntIDIssueDate; 
            model.ClntGender = ClntGender; 
            model.ClntNICNo = ClntNICNo; 
            model.ClntIDIssuePlace = ClntIDIssuePlace; 
            model.ClntCity = ClntCity; 
            model.ClntAddr1 = ClntAddr1; 
            model.ClntAddr2 = ClntAddr2; 
            model.ClntMobile = ClntMobile; 
            model.ClntEmail = ClntEmail;
            model.ClntDOB = ClntDOB;
            model.CoBrchCode = CoBrchCode;
            RegisterAccountRepository objRegister = new RegisterAccountRepository();
            bool accountCreated = objRegister.createAccount(model);

            // The value logged after "error:" is createAccount's result, so true there means the
            // account was created.
            WebApiApplication.log.Info("RegisterAccount IP:" + Commonlib.CommonLib.GetUser_IP() + " ClntName: " + model.ClntName + " ClntMobile: " + model.ClntMobile + " " + model.ClntEmail
                + model.ClntCity + " error:" + accountCreated);

            if (accountCreated)
            {
                return "Success";
            }
            else
            {
                return "Error";
            }
        }
    }
}
