using System;
using AppLibrary.LogonModel;
using SelveNor.Models;

namespace SelveNor.SecuritiesMarket
{
    /// <summary>
    /// Signs users on against the back office: the password is checked through APPEXT
    /// (sp_password_gen of the given one against sp_get_pwd), the user's data comes from the log-on service.
    /// </summary>
    public class CustomMembershipProvider
    {
        /// <summary>
        /// The user's SignOnModel, or null when the user or the password is refused.
        /// </summary>
        public SignOnModel logon(string username, string password)
        {
            UsrInfoRepository repository = new UsrInfoRepository();
            string pwd = repository.sp_password_gen(password);
            if (pwd.Length == 0 || pwd != repository.GetPwd(username))
                return null;
            return GetUserInfo(username, true);
        }

        /// <summary>
        /// The user's info and sub-accounts, the current one included; null when the service fails.
        /// </summary>
        public SignOnModel GetUserInfo(string userName, bool signedOn)
        {
            SelveNor.ServiceLogOn.LogOnServiceClient wcfLogOn = new SelveNor.ServiceLogOn.LogOnServiceClient();
            try
            {
                return wcfLogOn.GetUsrInfo(userName);
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error("GetUserInfo:" + v_Ex.Message);
                return null;
            }
            finally
            {
                wcfLogOn.Abort();
            }
        }
    }
}
