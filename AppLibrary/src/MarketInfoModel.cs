/*
 * Holds one row whose index, change and count values are strings while total_qtty and total_value
 * are decimals; attr_class is a plain string with no logic attached.
 */
namespace AppLibrary.Models
{
    public class MarketInfoModel
    {
        public string xchg_code { get; set; }
        public string market_index { get; set; }
        public string chg_index { get; set; }
        public string pct_index { get; set; }
        public decimal total_qtty { get; set; }
        public decimal total_value { get; set; }
        public string advances { get; set; }
        public string declines { get; set; }
        public string nochange { get; set; }
        public string market_status { get; set; }
        public string attr_class { get; set; }
    }
}
