/*
 * Data holder with an account string, two DateTime values and mostly decimal figures; CLEARCD and
 * AUTOADV are strings. No relation among AMT, AAMT, FAMT and the min/max pairs is enforced, so
 * MINFEEAMT above MAXFEEAMT or ADVMINAMT above ADVMAXAMT is stored as given.
 */
using AppLibrary.LogonModel;
using System;


namespace AppLibrary.Models
{
    public class CIAdvanceModel
    {
        public string AFACCTNO { get; set; }
        public DateTime TXDATE { get; set; }
        public decimal AMT { get; set; }
        public decimal AAMT { get; set; }
        public decimal FAMT { get; set; }
        /// <summary>
        /// CLEARDAY and DAYS are decimals, not integers, so fractional values are accepted.
        /// </summary>
        public decimal CLEARDAY { get; set; }
        public string CLEARCD { get; set; }
        public DateTime DUEDATE { get; set; }
        public decimal MAXAVLAMT { get; set; }
        public decimal DAYS { get; set; }
        public decimal MAXAAMT { get; set; }
        public decimal PDAAMT { get; set; }
        public decimal MINFEEAMT { get; set; }
        public decimal MAXFEEAMT { get; set; }
        public decimal FEERATE { get; set; }
        public decimal ADVMINAMT { get; set; }
        public decimal ADVMAXAMT { get; set; }
        public string AUTOADV { get; set; }
    }
}
