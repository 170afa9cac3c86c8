/*
 * Holds one record of string identifiers and order fields with a single DateTime, TXDATE, and
 * performs no checks.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public class CONFIRMORDERRECORDModels
    {
        /// <summary>
        /// ORGORDERID, ORDERID, REFORDERID and ROOTORDERID are independent strings; nothing here
        /// links one to another.
        /// </summary>
        public string ORGORDERID { get; set; }
        public string ORDERID { get; set; }
        public DateTime TXDATE { get; set; }
        public string CODEID { get; set; }
        public string TRADEPLACE { get; set; }
        public string EXECTYPE { get; set; }
        public string PRICETYPE { get; set; }
        public string VIA { get; set; }
        /// <summary>
        /// ORDERQTTY and QUOTEPRICE are strings, unlike the decimal orderqtty and quoteprice in
        /// TradeOnlineModel, so they need parsing before any arithmetic.
        /// </summary>
        public string ORDERQTTY { get; set; }
        public string QUOTEPRICE { get; set; }
        public string REFORDERID { get; set; }
        public string SYMBOL { get; set; }
        public string CONFIRMED { get; set; }
        public string CUSTID { get; set; }
        public string AFACCTNO { get; set; }
        public string CUSTODYCD { get; set; }
        public string FULLNAME { get; set; }
        public string ROOTORDERID { get; set; }
        public string ODRUSER { get; set; }
    }
}
