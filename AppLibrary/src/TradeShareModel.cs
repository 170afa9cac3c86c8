/*
 * Holds one row per afacctno and symbol: decimal quantities for t0, t1 and t2 receiving, t2
 * sending, secured and netting, plus several prices.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class TradeShareModel
    {
        public string afacctno { get; set; }
        public string codeid { get; set; }
        public string symbol { get; set; }
        public decimal trade { get; set; }
        public decimal securities_receiving_t0 { get; set; }
        public decimal securities_receiving_t1 { get; set; }
        public decimal securities_receiving_t2 { get; set; }
        public decimal securities_sending_t2 { get; set; }
        public decimal secured { get; set; }
        public decimal netting { get; set; }
        /// <summary>
        /// costprice and fifocostprice are separate decimals, and nothing ties either to
        /// basicprice.
        /// </summary>
        public decimal costprice { get; set; }
        public decimal margincallprice { get; set; }
        /// <summary>
        /// mrktval is stored, not computed from a price and quantity here.
        /// </summary>
        public decimal mrktval { get; set; }
        public decimal fifocostprice { get; set; }
        public decimal basicprice { get; set; }

    }
}
