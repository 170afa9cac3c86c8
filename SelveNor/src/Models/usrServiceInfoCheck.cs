/*
 * Authenticates a calling platform by comparing the username, password and token it supplies with
 * the values CommonLib returns, and logs the outcome.
 */
using System;
using System.Web;
using AppLibrary.LogonModel;
using SelveNor.Commonlib;
namespace SelveNor.Models
{
    public class usrServiceInfoCheck
    {
        public bool checkLogonService(usrServiceInfo p_usrServiceInfo)
        {
            bool v_blnFlag = false;
            try
            { 
                // All three must equal the configured values. A null p_usrServiceInfo throws
                // inside try, is logged, and yields false.
                if (p_usrServiceInfo.username == CommonLib.GetUSERNAME() && p_usrServiceInfo.userpass == CommonLib.GetUSERPASS() && p_usrServiceInfo.usertoken == CommonLib.GetUSERTOKEN())
                {
                    WebApiApplication.log.Info("checkLogonService platform:" + p_usrServiceInfo.platform + " OK");
                    v_blnFlag = true;
                }
                else
                {
                    WebApiApplication.log.Info("checkLogonService platform:" + p_usrServiceInfo.platform + " ERROR" + p_usrServiceInfo.username);
                    v_blnFlag = false;
                }
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error("checkLogonService:" + v_Ex.Message);
            }
            finally
            {

            }
            return v_blnFlag;
        }//checkLogonService
    }
}
