/*
 * Data holder with three DateTime values, four decimals and string fields; NEWAMT is a string
 * though it sits among decimals.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public class IssueTecordHisModel
    {
        public string AFACCTNO { get; set; }
        public string CUSTID { get; set; }
        public DateTime TXDATE { get; set; }
        public string TXDESC { get; set; }
        public decimal PRINAMT { get; set; }
        public decimal INTAMT { get; set; }
        public decimal FEEAMT { get; set; }
        /// <summary>
        /// FEEAMT and FEE are separate decimals; nothing here relates them.
        /// </summary>
        public decimal FEE { get; set; }
        public DateTime RLSDATE { get; set; }
        public DateTime DUEDATE { get; set; }
        public string NEWAMT { get; set; }
        public string STATUS { get; set; }
    }
}
