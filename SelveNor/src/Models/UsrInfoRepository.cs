/*
 * Checks and changes an account holder's credentials through three remote services: procedures on
 * the ORADB SOAP service, the log-on service and the online trading service. Each method builds
 * its own client and releases it through CommonLib.CloseClient in finally. The PIN and permission
 * methods read a p_flag output and accept only "1". ChangePassword first passes both passwords
 * through sp_password_gen and only then calls the trading service. Failures are logged and turned
 * into empty strings, false or a preset message rather than thrown.
 */
using AppLibrary.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml.Serialization;
using log4net;
using SelveNor.Commonlib;
namespace SelveNor.Models
{
    public class UsrInfoRepository
    {
        private log4net.ILog log = log4net.LogManager.GetLogger("SelveNor");
        /// <summary>
        /// Passes the user id and account to the log-on service's ChangeClntCode and returns its
        /// reply unchanged; an exception leaves the empty string.
        /// </summary>
        public string sp_usrinfo_update(string p_usrid, string p_afacctno)
        {
            string result = string.Empty;
            SelveNor.ServiceLogOn.LogOnServiceClient wcfLogOn = new SelveNor.ServiceLogOn.LogOnServiceClient();
            try
            {
                wcfLogOn.Open();
                result = wcfLogOn.ChangeClntCode(p_usrid, p_afacctno);
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfLogOn);
            }
            return result;
        }
        /// <summary>
        /// Returns NewPassword from the first row of sp_password_gen. Returns the empty string when
        /// the call throws, when the mapping gives null or when no rows come back, and
        /// ChangePassword treats that as failure.
        /// </summary>
        public string sp_password_gen(string p_password)
        {
            IList<ChangePasswordModel> p_myresult = null;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_password", p_password));

                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_password_gen", v_WcfParameter);
                string myResult = wcfODB.ExecuteReader(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(myResult);
                p_myresult = v_MyResult.ToListByProperty<ChangePasswordModel>();

            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
            }
            if ((p_myresult != null) && (p_myresult.Count > 0))
                return p_myresult[0].NewPassword;
            else
                return string.Empty;
        }
        public string ChangePassword(string pv_strPassType, string pv_strUserName, string pv_strOldPassword, string pv_strNewPassword)
        {
            string pv_strResult = string.Empty;
            SelveNor.ServiceOTrade.OnlineTradingWcfClient wcfODB = null;
            string p_sessionCode = string.Empty;
            try
            {
                // Both passwords are replaced by their sp_password_gen output before anything is
                // sent, which costs two database round trips. An empty output for either returns
                // the preset failure text without contacting the trading service.
                pv_strOldPassword = sp_password_gen(pv_strOldPassword);
                pv_strNewPassword = sp_password_gen(pv_strNewPassword);
                if (pv_strOldPassword.Length == 0 || pv_strNewPassword.Length == 0)
                    return "Đổi mật khẩu không thành công";
                wcfODB = new SelveNor.ServiceOTrade.OnlineTradingWcfClient();
                // The caller's pass type is overwritten, so every call changes the LOGIN password
                // whatever value was passed in.
                pv_strPassType = "LOGIN";
                pv_strResult = wcfODB.ChangePassword(pv_strPassType, pv_strUserName, pv_strOldPassword, pv_strNewPassword);
                WebApiApplication.log.Info("ChangePassword:" + pv_strResult);
                string pv_strXPath = "root";
                // The service answers in XML, and only the value of the root node is returned. If
                // the service call succeeds but this lookup throws, pv_strResult still holds the
                // raw response, and that is what gets returned.
                pv_strResult = XmlHelper.GetNodeValue(pv_strResult, pv_strXPath);

            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
                wcfODB = null;

            }

            return pv_strResult;
        }

        /// <summary>
        /// Calls sp_update_pin and reads its p_flag output. The empty string means success; any
        /// flag other than "1", or any exception, returns the preset invalid-PIN text.
        /// </summary>
        public string ChangePin(string pv_strUserName, string oldPass, string str_oldPin, string str_newPin)
        {
            string result = string.Empty;
            string p_Err = string.Empty;

            string p_flag = ""; //0: invalid 1: valid
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_usrid", pv_strUserName));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_pinold", str_oldPin));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_pinnew", str_newPin));
                // Declared as an output with size 10. After ExecuteNonQuery, ToValueOutput reads
                // it back from the XML reply.
                v_WcfParameter.Add(new XMLClient20.XParameter("p_flag", p_flag, XMLClient20.XDataType.String, XMLClient20.XDirection.Output, 10));
                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_update_pin", v_WcfParameter);
                string v_strResult = wcfODB.ExecuteNonQuery(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(v_strResult);

                string p_result = v_MyResult.ToValueOutput("p_flag");


                // On "1", result stays empty, which is the success value this method returns.
                if (p_result == "1") p_result = "";
                else
                {
                    result = "Số PIN không hợp lệ";
                }
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
                result = "Số PIN không hợp lệ";
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
                wcfODB = null;

            }

            return result;
        }

        /// <summary>
        /// Returns true only when sp_validate_pin sets p_flag to "1"; any other flag, or an
        /// exception, gives false.
        /// </summary>
        public bool checkPIN(string pv_strUserName, string p_PIN)
        {
            string result = string.Empty;
            string p_Err = string.Empty;
            string p_flag = string.Empty;
            bool v_blnResult = false;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_usrid", pv_strUserName));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_pin", p_PIN));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_flag", p_flag, XMLClient20.XDataType.String, XMLClient20.XDirection.Output, 10));
                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_validate_pin", v_WcfParameter);
                string v_strResult = wcfODB.ExecuteNonQuery(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(v_strResult);
                string p_result = v_MyResult.ToValueOutput("p_flag");
                if (p_result == "1") v_blnResult = true;
            }
            catch (Exception v_Ex)
            {
                v_blnResult = false;
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
                wcfODB = null;

            }

            return v_blnResult;
        }
        /// <summary>
        /// Returns the p_pwd output of sp_get_pwd (size 150). The p_flag output is only logged, so
        /// the returned value does not depend on the flag; it is empty if the call threw.
        /// </summary>
        public string GetPwd(string pv_strUserName)
        {
            string pwd = string.Empty;
            string p_Err = string.Empty;
            string p_flag = string.Empty;
            string p_strPwd = string.Empty;
            string p_result = "";
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {

                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_usrid", pv_strUserName));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_pwd", p_strPwd, XMLClient20.XDataType.String, XMLClient20.XDirection.Output, 150));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_flag", p_flag, XMLClient20.XDataType.String, XMLClient20.XDirection.Output, 10));
                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_get_pwd", v_WcfParameter);
                string v_strResult = wcfODB.ExecuteNonQuery(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(v_strResult);
                p_result = v_MyResult.ToValueOutput("p_flag");
                pwd = v_MyResult.ToValueOutput("p_pwd");
                WebApiApplication.log.Info("Getpwd p_flag:" + p_result);
            }
            catch (Exception v_Ex)
            {
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
                wcfODB = null;

            }

            return pwd;
        }
        /// <summary>
        /// Same flag rule as checkPIN, using sp_validate_permission with a custody code and a
        /// module.
        /// </summary>
        public bool checkPermission(string p_custodycd, string p_module)
        {
            string result = string.Empty;
            string p_Err = string.Empty;
            string p_flag = string.Empty;
            bool v_blnResult = false;
            SelveNor.ServiceOraDb.ORADBSoapClient wcfODB = new SelveNor.ServiceOraDb.ORADBSoapClient();
            try
            {
                wcfODB.Open();
                IList<XMLClient20.XParameter> v_WcfParameter = new List<XMLClient20.XParameter>();
                v_WcfParameter.Add(new XMLClient20.XParameter("p_custodycd", p_custodycd));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_module", p_module));
                v_WcfParameter.Add(new XMLClient20.XParameter("p_flag", p_flag, XMLClient20.XDataType.String, XMLClient20.XDirection.Output, 10));
                XMLClient20.XCommand v_WcfCommand = new XMLClient20.XCommand("APPEXT", "sp_validate_permission", v_WcfParameter);
                string v_strResult = wcfODB.ExecuteNonQuery(v_WcfCommand.ToXML());
                XMLClient20.XResult v_MyResult = new XMLClient20.XResult(v_strResult);
                string p_result = v_MyResult.ToValueOutput("p_flag");
                if (p_result == "1") v_blnResult = true;
            }
            catch (Exception v_Ex)
            {
                v_blnResult = false;
                WebApiApplication.log.Error(v_Ex.Message);
            }
            finally
            {
                CommonLib.CloseClient(wcfODB);
                wcfODB = null;

            }

            return v_blnResult;
        }
    }
}
