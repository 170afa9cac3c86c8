/*
 * Plain data holder of two DateTime values and four decimal amounts with no behavior, so callers
 * keep any relation between the amounts.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public class ALLOCATE_ADVPAYMENTModel
    {
        public DateTime TXDATE { get; set; }
        public DateTime CLEARDATE { get; set; }
        public decimal AMT { get; set; }
        public decimal AAMT { get; set; }
        public decimal FEEAMT { get; set; }
        public decimal FEEAAMT { get; set; }

    }
}
