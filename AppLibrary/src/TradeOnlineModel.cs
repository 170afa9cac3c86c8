/*
 * Holds one row where the quantities and quoteprice are decimals and the rest strings, txtime
 * included; no field is computed.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class TradeOnlineModel
    {
        public string txnum { get; set; }
        public string orderid { get; set; }
        public string reforderid { get; set; }
        public string symbol { get; set; }
        public string exectype { get; set; }
        public decimal quoteprice { get; set; }
        public string pricetype { get; set; }
        public decimal orderqtty { get; set; }
        public decimal cancelqtty { get; set; }
        public string txtime { get; set; }
        /// <summary>
        /// execqtty, cancelqtty and orderqtty are stored separately; nothing checks that executed
        /// plus cancelled stays within orderqtty.
        /// </summary>
        public decimal execqtty { get; set; }
        public decimal execamt { get; set; }
        public string tlname { get; set; }
        public string orstatus { get; set; }
        /// <summary>
        /// attr_class and errmsg are string slots alongside the data, filled by whatever builds the
        /// row.
        /// </summary>
        public string attr_class { get; set; }
        public string errmsg { get; set; }
        public string tradeplace { get; set; }
        public string isdisposal { get; set; }
    }
}
