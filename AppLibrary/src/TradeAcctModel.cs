/*
 * Holds decimal figures with three strings, typename, acctno and mrtype, and no logic.
 */
using AppLibrary.LogonModel;

namespace AppLibrary.Models
{
    public class TradeAcctModel
    {
        public decimal mrgntradeamt { get; set; }
        public decimal mrgnttlasset { get; set; }
        public string typename { get; set; }
        public string acctno { get; set; }
        public decimal mrgnassetratio { get; set; }
        public decimal outstanding { get; set; }
        public decimal mrgnnetasset { get; set; }
        public decimal advanceline { get; set; }
        /// <summary>
        /// mriratio, mrmratio and mrlratio are independent decimals; nothing here keeps any order
        /// between them.
        /// </summary>
        public decimal mriratio { get; set; }
        public decimal mrmratio{ get; set; }
        public decimal mrlratio{ get; set; }
        public string mrtype{ get; set; }
    }
}
