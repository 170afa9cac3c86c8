/*
 * Wraps one decimal, BALDEFOVD, which is a string in AdvanceModel.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class AmtfortranferModel
    {
        public decimal BALDEFOVD { get;set;}
    }
}
