/*
 * Holds codeid, symbol and tradeplace strings with decimal prices; nothing keeps floorprice at
 * most basicprice at most ceilingprice.
 */
using AppLibrary.LogonModel;



namespace AppLibrary.Models
{
    public class SecInfoModel
    {
        public string codeid { get; set; }
        public string symbol { get; set; }
        public decimal basicprice { get; set; }
        public decimal ceilingprice { get; set; }
        public decimal floorprice { get; set; }
        public string tradeplace { get; set; }
    }
}
