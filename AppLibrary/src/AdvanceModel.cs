/*
 * Plain data holder mixing DateTime, decimal and string properties, with no logic or validation.
 * Several values that sit beside decimal amounts, such as INTRATE, EXTIMES, EXDAYS and BALDEFOVD,
 * are strings here, so any arithmetic on them needs parsing by the caller first.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public class AdvanceModel
    {
        public string AUTOID { get; set; }
        public DateTime RLSDATE { get; set; }
        public decimal RLSAMT { get; set; }
        /// <summary>
        /// Unset DateTime properties stay at DateTime.MinValue rather than null, so readers can't
        /// tell an absent date from that value.
        /// </summary>
        public DateTime OVERDUEDATE { get; set; }
        public decimal PAID { get; set; }
        public decimal PRINAMT { get; set; }
        public decimal INTAMT { get; set; }
        public decimal PINTAMT { get; set; }
        public decimal FEEAMT { get; set; }
        public decimal PFEEAMT { get; set; }
        public decimal PFEEINTOVDACR { get; set; }
        public string INTRATE { get; set; }
        public decimal AGE_DEBT { get; set; }
        public decimal PRINPERIOD { get; set; }
        public decimal FEEINTOVDACR { get; set; }
        public string LNCLDR { get; set; }
        public DateTime EXTDATE { get; set; }
        public string EXTIMES { get; set; }
        public string BALDEFOVD { get; set; }
        public string RRTYPE { get; set; }
        public string ISEXTENED { get; set; }
        public string EXDAYS { get; set; }
        public DateTime CURRDATE { get; set; }
        public DateTime NEWOVERDUEDATE { get; set; }
    }
}
