/*
 * Fee record where feerate and vatrate are strings while feeamt, minval and maxval are decimals.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class Feemaster
    {
        public string feecd { get; set; }
        public string feename { get; set; }
        public string glacctno{ get; set; }
        public string forp{ get; set; }
        public decimal feeamt{ get; set; }
        public string feerate{ get; set; }
        /// <summary>
        /// minval and maxval aren't compared here, so callers shouldn't assume minval is at most
        /// maxval.
        /// </summary>
        public decimal minval{ get; set; }
        public decimal maxval{ get; set; }
        public string vatrate{ get; set; }
        public string status{ get; set; }
        public string reftype{ get; set; }
        public string refcode{ get; set; }
    }
}
