/*
 * Holds seventeen string properties and one usrServiceInfo reference from the LogonModel
 * namespace, with no logic.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class BankRegisterModel
    {
        public string CFCUSTID { get; set; }
        public string CIACCOUNT { get; set; }
        public string CINAME { get; set; }
        public string CUSTID { get; set; }
        public string BANKACC { get; set; }
        public string BANKACNAME { get; set; }
        public string TYPE { get; set; }
        public string ACNIDCODE { get; set; }
        /// <summary>
        /// ACNIDDATE is a string, so no date format or range is enforced; parsing falls to whoever
        /// reads it.
        /// </summary>
        public string ACNIDDATE { get; set; }
        public string ACNIDPLACE { get; set; }
        public string FEECD { get; set; }
        public string CITYEF { get; set; }
        public string CITYBANK { get; set; }
        public string BANKCODE { get; set; }
        public string BANKNAME { get; set; }
        public string MSGERROR { get; set; }
        public string AUTOID { get; set; }
        /// <summary>
        /// Stays null unless assigned, so code reading it must set or check it first.
        /// </summary>
        public usrServiceInfo p_usrServiceInfo { get; set; }
    }
}
