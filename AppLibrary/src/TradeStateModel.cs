/*
 * Row of decimal dbamt, cramt, dbqty, crqty and balance with string codes; txdate is a DateTime
 * here but a string in TradeStockModel, which otherwise has the same members.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public  class TradeStateModel
    {
        public decimal autoid { get; set; }
        public string txnum { get; set; }
        public DateTime txdate { get; set; }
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
