/*
 * Holds one form's worth of client fields as strings only, with no usrServiceInfo. ClntDOB and
 * ClntIDIssueDate are strings, so no date format or range is enforced, and flags such as ClntSMS
 * or the ClntRegister* entries are strings, not bools.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class RegisterAccountModel
    {
        public string GCIF { get; set; }
        public string ClntGender { get; set; }
        public string ClntNatnty { get; set; }
        public string ClntMemberType { get; set; }
        public string ClntName { get; set; }
        public string ClntIDIssueDate { get; set; }
        public string ClntInvestAdvisory { get; set; }
        public string ClntPelsaniaContact { get; set; }
        public string ClntCompleteAccount { get; set; }
        public string ClntNICNo { get; set; }
        public string ClntIDIssuePlace { get; set; }
        public string ClntCity { get; set; }
        /// <summary>
        /// ClntAddr1 and ClntAddr2 are separate strings with no length or emptiness checks.
        /// </summary>
        public string ClntAddr1 { get; set; }
        public string ClntAddr2 { get; set; }
        public string ClntMobile { get; set; }
        public string ClntEmail { get; set; }
        public string ClntSPDV { get; set; }
        public string ClntRegisterSwitchboard { get; set; }
        public string ClntRegisterOnline { get; set; }
        public string ClntRegisterOfice { get; set; }
        public string ClntRegisterMGCare { get; set; }
        /// <summary>
        /// Shares its name with BranchCodeModel.CoBrchCode; nothing here ties the value to any
        /// BranchCodeModel entry.
        /// </summary>
        public string CoBrchCode { get; set; }
        public string ClntDOB { get; set; }
        public string ClntSMS { get; set; }
        public string ClntInfoMG { get; set; }
    }
}
