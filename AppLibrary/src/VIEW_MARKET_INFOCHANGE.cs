/*
 * Holds one deal row where volume is a string while side, deal_id, price and chg are decimals,
 * unlike VIEW_MATCH_INFO_CHANGE's decimal volume.
 */
using AppLibrary.LogonModel;



namespace AppLibrary.Models
{
    public class VIEW_MARKET_INFOCHANGE
    {
        public string deal_time { get; set; }
        public string symbol { get; set; }
        public string volume { get; set; }
        public decimal side { get; set; }
        public decimal deal_id { get; set; }
        public decimal price { get; set; }
        public decimal chg { get; set; }
    }
   
}
