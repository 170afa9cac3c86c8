/*
 * Flat row for one security, with three bid levels and three offer levels as price and quantity
 * string pairs. Most prices and quantities are strings, while the foreign buy and sell quantities
 * and the total trading, bid and offer quantities are decimals, so the two groups need different
 * handling before arithmetic. No property is computed or checked here.
 */
namespace AppLibrary.Models
{
    public class PriceBoardModel
    {
        public string floor_code { get; set; }
        public string security_name { get; set; }
        public string code { get; set; }
        public string ceiling_price { get; set; }
        public string floor_price { get; set; }
        public string basic_price { get; set; }
        /// <summary>
        /// Bids are declared from 03 down to 01, then the match pair, then offers 01 up to 03; each
        /// numbered price goes with the qtty of the same number.
        /// </summary>
        public string bid_price_03 { get; set; }
        public string bid_qtty_03 { get; set; }
        public string bid_price_02 { get; set; }
        public string bid_qtty_02 { get; set; }
        public string bid_price_01 { get; set; }
        public string bid_qtty_01 { get; set; }
        public string match_price { get; set; }
        public string match_qtty { get; set; }
        public string cl { get; set; }
        public string offer_price_01 { get; set; }
        public string offer_qtty_01 { get; set; }
        public string offer_price_02 { get; set; }
        public string offer_qtty_02 { get; set; }
        public string offer_price_03 { get; set; }
        public string offer_qtty_03 { get; set; }
        public string open_price { get; set; }
        public string highest_price { get; set; }
        public string lowest_price { get; set; }
        public string average_price { get; set; }
        public decimal buy_foreign_qtty { get; set; }
        public decimal sell_foreign_qtty { get; set; }
        /// <summary>
        /// current_room and total_room are strings, unlike the decimal foreign quantities just
        /// above them.
        /// </summary>
        public string current_room { get; set; }
        public string total_room { get; set; }
        public string offer_t4 { get; set; }
        public string bid_t4 { get; set; }
        public decimal total_trading_qtty { get; set; }
        public string listting_status { get; set; }
        public decimal total_bid_qtty { get; set; }
        public decimal total_offer_qtty { get; set; }
        public string floor_name { get; set; }
        public string attr_class { get; set; }
        /// <summary>
        /// One attr_*_class string per bid and offer level, matching the numbered pairs above;
        /// attr_class, code_style and bid1_style are separate.
        /// </summary>
        public string attr_bid1_class { get; set; }
        public string attr_bid2_class { get; set; }
        public string attr_bid3_class { get; set; }
        public string attr_offer1_class { get; set; }
        public string attr_offer2_class { get; set; }
        public string attr_offer3_class { get; set; }
        public string code_style { get; set; }
        public string bid1_style { get; set; }
        public string time { get; set; }
    }
}
