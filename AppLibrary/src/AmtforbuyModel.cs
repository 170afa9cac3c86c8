/*
 * Carries two decimals, ppse and maxqtty, both zero until set.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class AmtforbuyModel
    {
        public decimal ppse { get; set; }
        public decimal maxqtty { get; set; }
    }
}
