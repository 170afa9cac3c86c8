/*
 * Plain data holders for a sign-on result and the user details carried with it, with no behavior
 * of their own. SignOnModel is the root: it nests one usrInfo, one usrSubAcctNo and a list of
 * UsrOnlineModel entries, while usrServiceInfo is not referenced by the other types. Every scalar
 * value, dates included, is kept as a string.
 */
using System.Collections.Generic;

namespace AppLibrary.LogonModel
{
    public class SignOnModel
    {
        /// <summary>
        /// Kept as text rather than a date type, so any parsing or comparison falls to the code
        /// that reads it.
        /// </summary>
        public string ExpireDate { get; set; }

        public string State { get; set; }

        public string TokenNo { get; set; }

        public string UsrId { get; set; }

        public string WSTokenNo { get; set; }

        /// <summary>
        /// A single string, unlike listSubAcctNo, which is a typed list.
        /// </summary>
        public string listCareBy { get; set; }

        /// <summary>
        /// Null until assigned, so readers should check it before iterating.
        /// </summary>
        public List<UsrOnlineModel> listSubAcctNo { get; set; }

        public usrInfo usrInfo { get; set; }

        public usrSubAcctNo usrSubAcctNo { get; set; }
    }

    public class usrInfo
    {
        public string address { get; set; }

        public string custid { get; set; }

        public string custodycd { get; set; }

        public string description { get; set; }

        public string email { get; set; }

        public string fullname { get; set; }

        public string idcode { get; set; }

        public string iddate { get; set; }

        public string idplace { get; set; }

        public string mnemonic { get; set; }

        public string mobile { get; set; }

        public string phone { get; set; }

        public string pin { get; set; }

        public string sex { get; set; }
    }

    public class UsrOnlineModel
    {
        public string afacctno { get; set; }

        public string subacctno { get; set; }
    }

    public class usrServiceInfo
    {
        public string username { get; set; }

        public string userpass { get; set; }

        public string userip { get; set; }

        public string usertoken { get; set; }

        public string platform { get; set; }

        public string userlogon { get; set; }

        public string pin { get; set; }

        public string deviceinfo { get; set; }
    }

    /// <summary>
    /// Same two fields as UsrOnlineModel but a distinct type, so a value of one cannot be assigned
    /// where the other is expected.
    /// </summary>
    public class usrSubAcctNo
    {
        public string afacctno { get; set; }

        public string subacctno { get; set; }
    }
}
