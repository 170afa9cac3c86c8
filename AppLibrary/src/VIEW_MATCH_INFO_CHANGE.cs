/*
 * Holds one deal row with decimal deal_id, volume, prices and cl; deal_time is a string, and price
 * isn't checked against ceiling_price or floor_price.
 */
using AppLibrary.LogonModel;



namespace AppLibrary.Models
{
    public class VIEW_MATCH_INFO_CHANGE
    {
        public decimal deal_id { get; set; }
        public string symbol { get; set; }
        public decimal volume { get; set; }
        public decimal price { get; set; }
        public decimal ceiling_price { get; set; }
        public decimal floor_price { get; set; }
        public string deal_time { get; set; }
        public decimal cl { get; set; }
    }
   
}
