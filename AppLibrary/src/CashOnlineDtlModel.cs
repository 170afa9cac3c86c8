/*
 * Carries one record of mostly string fields plus an int DocNo, together with a usrServiceInfo and
 * a ValidationChallenge instance, both null until set.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class CashOnlineDtlModel
    {
        public int DocNo { get; set; }
        public string RefNo { get; set; }
        public string ClntCode { get; set; }
        public string DestClntCode { get; set; }
        public string TrnxType { get; set; }
        /// <summary>
        /// Amt, and Fee below, are strings, so callers parse them; no numeric format is checked.
        /// </summary>
        public string Amt { get; set; }
        public string TrnxStat { get; set; }
        public string Remarks { get; set; }
        public string ClntBkAcctNo { get; set; }
        /// <summary>
        /// The date fields here are all strings, so comparing or sorting them compares text, not
        /// dates.
        /// </summary>
        public string ContDate { get; set; }
        public string ApplyDate { get; set; }
        public string ApplyBy { get; set; }
        public string LastUpdDate { get; set; }
        public string LastUpdBy { get; set; }
        public string ApprvDate { get; set; }
        public string ApprvBy { get; set; }
        public string MSGERROR { get; set; }
        public string PIN { get; set; }
        public string UserName { get; set; }
        public string Fee { get; set; }
        public string iorofee { get; set; }
        public  usrServiceInfo p_usrServiceInfo { get; set; }
        /// <summary>
        /// ValidationChallenge comes from this same Models namespace, while usrServiceInfo comes
        /// from LogonModel.
        /// </summary>
        public  ValidationChallenge p_ValidationChallenge { get; set; }



        
    }
}
