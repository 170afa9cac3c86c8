/*
 * One row of decimal execamt, execprice and execqtty with string symbol, exectype and txdate;
 * execamt is stored, not computed from the other two.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class TradeMatchedModel
    {
        public string symbol { get; set; }
        public decimal execamt { get; set; }
        public decimal execprice { get; set; }
        public decimal execqtty { get; set; }
        public string exectype { get; set; }
        public string txdate { get; set; }
    }
}
