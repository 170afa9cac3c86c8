/*
 * Holds shared constants and small helpers: constants for database, transaction, message-tag,
 * status and type codes; functions that map short codes to Vietnamese display text; a reader for
 * the client address of the current HTTP request; readers for appSettings keys that fall back to a
 * default when the key is missing; and a routine that shuts down a WCF client channel.
 */
using System;
using System.Net.Mail;
using System.Web;
using System.Web.UI;
using System.Configuration;
using System.Security.Cryptography;

namespace SelveNor.Commonlib
{
    public static class CommonLib
    {
        #region Constants
        public const string DB_APPEXT = "APPEXT";
        public const string DB_PRICE  = "PRICEBOARD";

            //Danh sach giao dich
        public const string PELSANIA_TRANSCODE_DATASET = "100001";
            //Xu ly giao dich
        public const string PELSANIA_TRANSCODE_PROCESS = "100002";
            //Danh sach giao dich
        public const string EF_TRANSCODE_DATASET = "200001";
            //Xu ly giao dich
        public const string EF_TRANSCODE_PROCESS = "200002";
            //MSG
        public const string PELSANIA_MSG_MUTIL = "TRANSACTIONS";
        /// <summary>
        /// Element names for transaction messages. TRANSACTIONS and TRANSACTION match the root and
        /// child names written into XmlHelper's paths, and the pair fits SetAttribute's strMSGMUTIL
        /// and strMSG arguments.
        /// </summary>
        public const string PELSANIA_MSG = "TRANSACTION";
        public const string PELSANIA_MSG_USER = "USER";
        public const string PELSANIA_MSG_LOCALMACHINE = "LOCALMACHINE";
        public const string PELSANIA_MSG_LOCALIPADDRESS = "LOCALIPADDRESS";
        public const string PELSANIA_MSG_PROCEDURENAME = "PROCEDURENAME";
        public const string PELSANIA_MSG_TRANSCODE = "TRANSCODE";
        public const string PELSANIA_MSG_DATA = "DATA";
        public const string PELSANIA_MSG_ERRORCODE = "ERRORCODE";
        public const string PELSANIA_MSG_ERRORCODEDESC = "ERRORCODEDESC";
        public const string PELSANIA_MSG_TRANSTATUS = "TRANSTATUS";

        //PELSANIA_TRANSTATUS
        public const string PELSANIA_TRANSTATUS_NEW        = "1";
        /// <summary>
        /// Transaction status codes; only the values 1, 4 and 5 are defined.
        /// </summary>
        public const string PELSANIA_TRANSTATUS_ERROR      = "4";
        public const string PELSANIA_TRANSTATUS_COMPLETE   = "5";
        //TRXNTYPE
        public const string TRXNTYPE_ADD = "A";
        /// <summary>
        /// Transaction type codes; of these, only W, AC and XT get display text in TrxnType2Text.
        /// </summary>
        public const string TRXNTYPE_EDIT = "E";
        public const string TRXNTYPE_DELETE = "D";
        public const string TRXNTYPE_WTHDRAW = "W";
        public const string TRXNTYPE_CSHADV = "AC";
        public const string TRXNTYPE_EXTEND = "XT";
        public const string TRXNTYPE_TFINNER = "TF"; 
        public const string TRXNTYPE_TFEXTERNAL = "TT";

        /// <summary>
        /// Return codes: 0 for success and -1 for failure.
        /// </summary>
        public const int SYS_OK = 0;
        public const int SYS_NOK = -1;

        #endregion


        #region Common_Func
        /// <summary>
        /// Maps a transaction type code to display text; an unknown code, or null, matches no case
        /// and gives an empty string.
        /// </summary>
        public static string TrxnType2Text(string TrxnType)
        {
            string str = string.Empty;
            switch (TrxnType)
            {
                // The literal "W" equals TRXNTYPE_WTHDRAW, so that constant is covered by this
                // case.
                case "W":
                    str = "Chuyển khoản";
                    break;
                case CommonLib.TRXNTYPE_CSHADV:
                    str = "Ứng trước tiền bán";
                    break;
                case CommonLib.TRXNTYPE_EXTEND:
                    str = "Gia hạn nợ";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Maps approval status P, A or R to display text, and anything else to an empty string.
        /// PayableTrxnStat2Text below uses the same letters plus N, with different wording for P
        /// and A.
        /// </summary>
        public static string TrxnStat2Text(string TrxnStat)
        {
            string str = string.Empty;
            switch (TrxnStat)
            {
                case "P":
                    str = "Chờ duyệt";
                    break;

                case "A":
                    str = "Đã xác nhận";
                    break;

                case "R":
                    str = "Từ chối";
                    break;
            }
            return str;
        }

        public static string PayableTrxnStat2Text(string TrxnStat)
        {
            string str = string.Empty;
            switch (TrxnStat)
            {
                case "N":
                    str = "Chưa xử lý";
                    break;
                case "P":
                    str = "Chờ xử lý";
                    break;

                case "A":
                    str = "Đã xử lý";
                    break;

                case "R":
                    str = "Từ chối";
                    break;
            }
            return str;
        }

        /// <summary>
        /// Needs a live request through HttpContext.Current. The X-Forwarded-For header wins when
        /// present and is returned as it stands, so a chain such as "client, proxy" comes back
        /// unsplit. Otherwise the direct peer address is used, and an empty string results if that
        /// is empty too.
        /// </summary>
        public static string GetUser_IP()
        {
            string UserIP = string.Empty;
            if (HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"] != null)
            {
                UserIP = HttpContext.Current.Request.ServerVariables["HTTP_X_FORWARDED_FOR"].ToString();
            }
            else if (HttpContext.Current.Request.UserHostAddress.Length != 0)
            {
                UserIP = HttpContext.Current.Request.UserHostAddress;

            }

            return UserIP;
        }
        /// <summary>
        /// Because this is static, one value starting at 100000 is shared by every caller in the
        /// application domain, and a change made during one request is seen by all others.
        /// </summary>
        public static int SequenceVSD = 100000; 
        /// <summary>
        /// AppSettings returns null for a missing key, so ToString throws and the catch keeps the
        /// empty default. Every getter down to GetUSERQTRR follows the same pattern.
        /// </summary>
        public static string GetTLIDAPI()
        {
            string TLID = "";
            try
            {
                TLID =  ConfigurationManager.AppSettings["TLIDAPI"].ToString();
            }
            catch (Exception)
            { }
            return TLID;
        }

        public static string GetVIAAPI()
        {
            string OFFICE = "";
            try
            {
                OFFICE = ConfigurationManager.AppSettings["VIAAPI"].ToString();
            }
            catch (Exception)
            { }
            return OFFICE;
        }
        public static string GetUSERNAME()
        {
            string UserName = "";
            try
            {
                UserName = ConfigurationManager.AppSettings["USERNAME"].ToString();
            }
            catch (Exception)
            { }
            return UserName;
        }
        public static string GetUSERPASS()
        {
            string UserPass = "";
            try
            {
                UserPass = ConfigurationManager.AppSettings["USERPASS"].ToString();
            }
            catch (Exception)
            { }
            return UserPass;
        }
        public static string GetUSERTOKEN()
        {
            string UserToken = "";
            try
            {
                UserToken = ConfigurationManager.AppSettings["USERTOKEN"].ToString();
            }
            catch (Exception)
            { }
            return UserToken;
        }
        public static string GetUSERQTRR()
        {
            string UserQTRR = "";
            try
            {
                UserQTRR = ConfigurationManager.AppSettings["USERQTRR"].ToString();
            }
            catch (Exception)
            { }
            return UserQTRR;
        }
        public static string GetFREEEXTMARGIN()
        {
            // Unlike the other getters, this one falls back to a non-empty default when the key is
            // absent or unreadable.
            string FREEEXTMargin = "0014";
            try
            {
                FREEEXTMargin = ConfigurationManager.AppSettings["FREEEXTMARGIN"].ToString();
            }
            catch (Exception)
            { }
            return FREEEXTMargin;
        }

        /// <summary>
        /// Releases a service client's channel: closes it, or aborts it when it is faulted or the
        /// close fails. A null client is left as it is.
        /// </summary>
        public static void CloseClient(System.ServiceModel.ICommunicationObject client)
        {
            if (client == null) return;
            try
            {
                // Close on a faulted channel throws, so a faulted channel is aborted straight
                // away. The catch covers Close failing on a channel that was not faulted, such as
                // on a timeout, and aborts it then.
                if (client.State == System.ServiceModel.CommunicationState.Faulted) client.Abort();
                else client.Close();
            }
            catch (Exception)
            {
                client.Abort();
            }
        }
        #endregion


    }
}
