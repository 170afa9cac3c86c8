/*
 * Same members as TradeStateModel but with txdate as a string, so date comparison needs parsing
 * first; balance is stored, not derived from dbamt and cramt.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class TradeStockModel
    {
        public decimal autoid { get; set; }
        public string txnum { get; set; }
        public string txdate { get; set; }
        public string txcd { get; set; }
        public decimal dbamt { get; set; }
        public decimal cramt { get; set; }
        public decimal balance { get; set; }
        public string txdesc { get; set; }
        public decimal dbqty { get; set; }
        public decimal crqty { get; set; }
        public string symbol { get; set; }
    }
}
