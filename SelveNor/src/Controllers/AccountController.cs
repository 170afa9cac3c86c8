/*
 * Web API account endpoints for logging on, switching the active account, and changing the
 * password or PIN. Each POST action first passes the caller's usrServiceInfo to
 * usrServiceInfoCheck.checkLogonService and stops early if that check fails. It then calls
 * CustomMembershipProvider or UsrInfoRepository and logs the outcome through
 * WebApiApplication.log. Failures come back as a null JSON payload or a message string rather than
 * an error status, so callers must read the body to tell success from failure.
 */
using SelveNor.Models;
using SelveNor.ServiceLogOn;
using Swashbuckle.Swagger.Annotations;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Web.Http;
using AppLibrary.Models;
using AppLibrary.LogonModel;
using SelveNor.Commonlib;
using SelveNor.SecuritiesMarket;
using System.Web.Http.Results;
using System.Data.SqlClient;
using System.Net.Mime;
using System.Web;

namespace SelveNor.Controllers
{
    public class AccountController : ApiController
    {
        public IEnumerable<string> Get()
        {
            // Returns the same two constant strings on every call; nothing is looked up.
            return new string[] { "value1", "value2" };
        }

        // GET api/<controller>/5
        public string Get(int id)
        {
            return "value";
        }

        [SwaggerOperation("Logon")]
        [HttpPost]
        public JsonResult<SignOnModel> Logon([FromBody]LoginModel objLoginModel)
        {
            // Only the user name is normalised: it is upper-cased, then trimmed, so " abc "
            // becomes "ABC". The password is passed exactly as sent. These lines run outside the
            // try block, so a null body or user name throws out of the action instead of reaching
            // the catch.
            string username = objLoginModel.UserName.ToUpper().Trim();
            string password = objLoginModel.Password;
            CustomMembershipProvider cus = new CustomMembershipProvider();
            usrServiceInfoCheck info = null;
            JsonResult<SignOnModel> objSignOnModel = null;
            try
            {

                info = new usrServiceInfoCheck();
                // A failed service check returns a null JSON body before any credentials are
                // checked.
                if (!info.checkLogonService(objLoginModel.p_usrServiceInfo)) return Json<SignOnModel>(null);

                SignOnModel signOnModel = cus.logon(username, password);
                // A null result from the membership provider means the logon was refused. It is
                // only logged, and objSignOnModel stays null.
                if (signOnModel == null)
                {
                    WebApiApplication.log.Info("Logon error  username:" + username + " IP:" + Commonlib.CommonLib.GetUser_IP() + " platform:" + objLoginModel.p_usrServiceInfo.platform);
                }
                else
                {
                    objSignOnModel = Json(signOnModel);
                    // Content reads back the wrapped model so its custody code can be logged
                    // alongside the user name, IP and platform.
                    WebApiApplication.log.Info("Logon custodycd:" + objSignOnModel.Content.usrInfo.custodycd + " username:" + username + " IP:" + Commonlib.CommonLib.GetUser_IP() + " platform:" + objLoginModel.p_usrServiceInfo.platform);
                }
            }
            catch (Exception Err)
            {
                WebApiApplication.log.Error("Logon error:" + Err.Message);
            }
            finally
            {
              
            }
            // This covers every failure path: a refused logon and a caught exception both end with
            // a null JSON body.
            return objSignOnModel ?? Json<SignOnModel>(null);
        }

        [HttpPost]
        public JsonResult<SignOnModel> ChangeAccount([FromBody]usrServiceInfo p_usrServiceInfo, string userName, string afacctno)
        {
            CustomMembershipProvider cus = new CustomMembershipProvider();
            UsrInfoRepository repository = new UsrInfoRepository();
            SignOnModel objSignOnModel = null;
            try
            {
                // Order matters here. The account is updated through sp_usrinfo_update first, and
                // only then is the user info reloaded with GetUserInfo, so the returned model
                // reflects the new afacctno.
                if (!new usrServiceInfoCheck().checkLogonService(p_usrServiceInfo)) return Json<SignOnModel>(null);
                //Thực hiện đổi tài khoản
                string resultValue = repository.sp_usrinfo_update(userName, afacctno);
                objSignOnModel = cus.GetUserInfo(userName,true);
                WebApiApplication.log.Info("ChangeAccount userName:" + userName + " afacctno: " + afacctno);
            }
            catch (Exception e)
            {
                WebApiApplication.log.Error("ChangeAccount"+ e.Message);
            }
            // If an exception was caught, objSignOnModel is still null, and a null JSON body is
            // logged and returned.
            var json = Json(objSignOnModel);
            WebApiApplication.log.Debug(json);
            return json;
        }

        [HttpPost]
        public string ChangePassword([FromBody]ChangePasswordModel objChangePasswordModel)
        {
            string str_Return = "";
            usrServiceInfoCheck info = null;
            try
            {
                string username = objChangePasswordModel.UserName;
                string oldPassword = objChangePasswordModel.OldPassword;
                string newPassword = objChangePasswordModel.NewPassword;
                info = new usrServiceInfoCheck();
                // The service check runs before the length rule, so an unauthenticated caller gets
                // the not-logged-on message even when the new password is too short.
                if (!info.checkLogonService(objChangePasswordModel.p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";

                // A new password of 5 characters is rejected here; one of 6 or more goes on to the
                // repository. A null new password throws and lands in the catch.
                if (newPassword.Length < 6)
                    return "Mật khẩu phải có ít nhất 6 ký tự!";

                UsrInfoRepository inforepository = new UsrInfoRepository();

                //Thực hiện đổi mật khẩu
                str_Return = inforepository.ChangePassword("1", username, oldPassword, newPassword);

                WebApiApplication.log.Info("ChangePassword: username:" + username + " IP:" + Commonlib.CommonLib.GetUser_IP() + " platform:" + objChangePasswordModel.p_usrServiceInfo.platform);
            }
            catch (Exception Err)
            {
                str_Return = "Đổi mật khẩu không thành công";
                WebApiApplication.log.Error("ChangePassword:" + Err.Message);
            }
            return str_Return;
        }

        [HttpPost]
        public string ChangePin([FromBody]ChangePinModel objChangePinModel)
        {
            string str_Return = "";
            usrServiceInfoCheck info = null;
            try
            {
                string username = objChangePinModel.UserName;
                string oldPassword = objChangePinModel.OldPassword;
                string oldPin = objChangePinModel.OldPin;
                string newPin = objChangePinModel.NewPin;


                info = new usrServiceInfoCheck();
                if (!info.checkLogonService(objChangePinModel.p_usrServiceInfo)) return "Bạn chưa đăng nhập tài khoản!";

                UsrInfoRepository inforepository = new UsrInfoRepository();
                //check mã pin nhập vào có chính xác k
                if(!inforepository.checkPIN(username, oldPin))
                {
                    return "Số PIN không hợp lệ";
                }

                if (newPin.Length < 6)
                    return "Số PIN phải là số có ít nhất 6 ký tự";

                //Thực hiện đổi số PIN
                str_Return = inforepository.ChangePin(username, oldPassword, oldPin, newPin);
               

                WebApiApplication.log.Info("ChangePin: username:" + username +" strReturn:" + str_Return + " IP:" + Commonlib.CommonLib.GetUser_IP() + " platform:" + objChangePinModel.p_usrServiceInfo.platform);
                // A repository result of "0" is mapped to an empty string. Any other value is
                // passed through to the caller as is.
                if (str_Return == "0")
                    str_Return = "";
            }
            catch (Exception Err)
            {
                // Any exception, including one from a null field in the request, replaces the
                // result with this fixed message.
                str_Return = "Đổi mã PIN không thành công! Số PIN phải là số có ít nhất 6 ký tự";
                WebApiApplication.log.Error("ChangePin:" + Err.Message);
            }
            return str_Return;
        }

    }
    
}
