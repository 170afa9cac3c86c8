/*
 * Holds one record as public fields rather than properties, mixing strings, decimals, longs and
 * DateTimes. Because they are fields, reflection or binding code that reads only properties won't
 * see them, and each starts at its type's default: null, zero or DateTime.MinValue.
 */
using AppLibrary.LogonModel;
using System;

namespace AppLibrary.Models
{
    public class GETRIGHTOFFModel
    {
        public string AFACCTNO;
        public string SYMBOL;
        public decimal TRADE;
        public decimal RETAILBAL;
        public decimal PBALANCE;
        public decimal ORGBALANCE;
        public decimal ORGPBALANCE;
        public decimal BALANCE;
        public decimal REGQTTY;
        public decimal EXPRICE;
        public string DESCRIPTION;
        public decimal AMT;
        public decimal PARVALUE;
        public DateTime CURRDATE;
        public string CAMASTID;
        public string SECTYPE;
        public DateTime DUEDATE;
        public DateTime REPORTDATE;
        public string RIGHTOFFRATE;
        public string EXRATE;
        public DateTime FRDATETRANSFER;
        public DateTime TODATETRANSFER;
        public DateTime BEGINDATE;
        public decimal ALLBALANCE;
        public decimal PENDINGQTTY;
        /// <summary>
        /// INBALANCE and OUTBALANCE are long, unlike the decimal quantities around them, so
        /// fractional values can't be stored.
        /// </summary>
        public long INBALANCE;
        public long OUTBALANCE;
        public string ISRQACCOUNT;
        public DateTime DATERIGHTOFF;
        /// <summary>
        /// AUTOID is a decimal here, while AdvanceModel and BankRegisterModel hold AUTOID as a
        /// string.
        /// </summary>
        public decimal AUTOID;
        public decimal PQTTY;
    }

   
}
