namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SEC_INFO_VIEW {
        
        private decimal nUMField;
        
        private string fLOOR_CODEField;
        
        private string cODEField;
        
        private decimal cEILING_PRICEField;
        
        private decimal fLOOR_PRICEField;
        
        private decimal bASIC_PRICEField;
        
        private string bID_PRICE_03Field;
        
        private decimal bID_QTTY_03Field;
        
        private string bID_PRICE_02Field;
        
        private decimal bID_QTTY_02Field;
        
        private string bID_PRICE_01Field;
        
        private decimal bID_QTTY_01Field;
        
        private decimal mATCH_PRICEField;
        
        private decimal mATCH_QTTYField;
        
        private decimal clField;
        
        private string oFFER_PRICE_01Field;
        
        private decimal oFFER_QTTY_01Field;
        
        private string oFFER_PRICE_02Field;
        
        private decimal oFFER_QTTY_02Field;
        
        private string oFFER_PRICE_03Field;
        
        private decimal oFFER_QTTY_03Field;
        
        private decimal hIGHEST_PRICEField;
        
        private decimal lOWEST_PRICEField;
        
        private decimal cURRENT_ROOMField;
        
        private string sECURITY_NAMEField;
        
        private decimal fROOMField;
        
        private decimal oPEN_PRICEField;
        
        private decimal tOTAL_TRADING_QTTYField;
        
        private string eVENTField;
        
        private string oFFER_T4Field;
        
        private string bID_T4Field;
        
        private string tIMEUPField;
        
        private decimal bID_TOTALField;

        private decimal oFFER_TOTALField;

        /// <remarks/>
        public decimal NUM {
            get {
                return this.nUMField;
            }
            set {
                this.nUMField = value;
            }
        }

        /// <remarks/>
        public string FLOOR_CODE {
            get {
                return this.fLOOR_CODEField;
            }
            set {
                this.fLOOR_CODEField = value;
            }
        }

        /// <remarks/>
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        /// <remarks/>
        public decimal CEILING_PRICE {
            get {
                return this.cEILING_PRICEField;
            }
            set {
                this.cEILING_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal FLOOR_PRICE {
            get {
                return this.fLOOR_PRICEField;
            }
            set {
                this.fLOOR_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal BASIC_PRICE {
            get {
                return this.bASIC_PRICEField;
            }
            set {
                this.bASIC_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public string BID_PRICE_03 {
            get {
                return this.bID_PRICE_03Field;
            }
            set {
                this.bID_PRICE_03Field = value;
            }
        }
        
        /// <remarks/>
        public decimal BID_QTTY_03 {
            get {
                return this.bID_QTTY_03Field;
            }
            set {
                this.bID_QTTY_03Field = value;
            }
        }
        
        /// <remarks/>
        public string BID_PRICE_02 {
            get {
                return this.bID_PRICE_02Field;
            }
            set {
                this.bID_PRICE_02Field = value;
            }
        }
        
        /// <remarks/>
        public decimal BID_QTTY_02 {
            get {
                return this.bID_QTTY_02Field;
            }
            set {
                this.bID_QTTY_02Field = value;
            }
        }
        
        /// <remarks/>
        public string BID_PRICE_01 {
            get {
                return this.bID_PRICE_01Field;
            }
            set {
                this.bID_PRICE_01Field = value;
            }
        }
        
        /// <remarks/>
        public decimal BID_QTTY_01 {
            get {
                return this.bID_QTTY_01Field;
            }
            set {
                this.bID_QTTY_01Field = value;
            }
        }
        
        /// <remarks/>
        public decimal MATCH_PRICE {
            get {
                return this.mATCH_PRICEField;
            }
            set {
                this.mATCH_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal MATCH_QTTY {
            get {
                return this.mATCH_QTTYField;
            }
            set {
                this.mATCH_QTTYField = value;
            }
        }
        
        /// <remarks/>
        public decimal CL {
            get {
                return this.clField;
            }
            set {
                this.clField = value;
            }
        }
        
        /// <remarks/>
        public string OFFER_PRICE_01 {
            get {
                return this.oFFER_PRICE_01Field;
            }
            set {
                this.oFFER_PRICE_01Field = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFER_QTTY_01 {
            get {
                return this.oFFER_QTTY_01Field;
            }
            set {
                this.oFFER_QTTY_01Field = value;
            }
        }
        
        /// <remarks/>
        public string OFFER_PRICE_02 {
            get {
                return this.oFFER_PRICE_02Field;
            }
            set {
                this.oFFER_PRICE_02Field = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFER_QTTY_02 {
            get {
                return this.oFFER_QTTY_02Field;
            }
            set {
                this.oFFER_QTTY_02Field = value;
            }
        }
        
        /// <remarks/>
        public string OFFER_PRICE_03 {
            get {
                return this.oFFER_PRICE_03Field;
            }
            set {
                this.oFFER_PRICE_03Field = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFER_QTTY_03 {
            get {
                return this.oFFER_QTTY_03Field;
            }
            set {
                this.oFFER_QTTY_03Field = value;
            }
        }
        
        /// <remarks/>
        public decimal HIGHEST_PRICE {
            get {
                return this.hIGHEST_PRICEField;
            }
            set {
                this.hIGHEST_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal LOWEST_PRICE {
            get {
                return this.lOWEST_PRICEField;
            }
            set {
                this.lOWEST_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal CURRENT_ROOM {
            get {
                return this.cURRENT_ROOMField;
            }
            set {
                this.cURRENT_ROOMField = value;
            }
        }
        
        /// <remarks/>
        public string SECURITY_NAME {
            get {
                return this.sECURITY_NAMEField;
            }
            set {
                this.sECURITY_NAMEField = value;
            }
        }
        
        /// <remarks/>
        public decimal FROOM {
            get {
                return this.fROOMField;
            }
            set {
                this.fROOMField = value;
            }
        }
        
        /// <remarks/>
        public decimal OPEN_PRICE {
            get {
                return this.oPEN_PRICEField;
            }
            set {
                this.oPEN_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public decimal TOTAL_TRADING_QTTY {
            get {
                return this.tOTAL_TRADING_QTTYField;
            }
            set {
                this.tOTAL_TRADING_QTTYField = value;
            }
        }
        
        /// <remarks/>
        public string EVENT {
            get {
                return this.eVENTField;
            }
            set {
                this.eVENTField = value;
            }
        }
        
        /// <remarks/>
        public string OFFER_T4 {
            get {
                return this.oFFER_T4Field;
            }
            set {
                this.oFFER_T4Field = value;
            }
        }
        
        /// <remarks/>
        public string BID_T4 {
            get {
                return this.bID_T4Field;
            }
            set {
                this.bID_T4Field = value;
            }
        }
        
        /// <remarks/>
        public string TIMEUP {
            get {
                return this.tIMEUPField;
            }
            set {
                this.tIMEUPField = value;
            }
        }
        
        /// <remarks/>
        public decimal BID_TOTAL {
            get {
                return this.bID_TOTALField;
            }
            set {
                this.bID_TOTALField = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFER_TOTAL {
            get {
                return this.oFFER_TOTALField;
            }
            set {
                this.oFFER_TOTALField = value;
            }
        }
    }
}
