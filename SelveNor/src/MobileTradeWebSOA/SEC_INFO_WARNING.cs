namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SEC_INFO_WARNING {
        
        private decimal iDField;
        
        private string aCCOUNTField;
        
        private System.DateTime fROMDATEField;
        
        private System.DateTime tODATEField;
        
        private decimal mATCHUPField;
        
        private decimal mATCHDOWNField;
        
        private decimal oFFERUPField;
        
        private decimal oFFERDOWNField;
        
        private decimal bIDUPField;
        
        private decimal bIDDOWNField;
        
        private string rESERVECONFIGField;
        
        private string fLOOR_CODEField;
        
        private System.DateTime tRADING_DATEField;
        
        private string tIMEField;
        
        private string cODEField;
        
        private string sTOCK_TYPEField;
        
        private decimal bASIC_PRICEField;
        
        private decimal oPEN_PRICEField;
        
        private decimal hIGHEST_PRICEField;
        
        private decimal lOWEST_PRICEField;
        
        private decimal fLOOR_PRICEField;
        
        private string sECURITY_NAMEField;

        private string sTATUSField;

        /// <remarks/>
        public decimal ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
            }
        }
        
        /// <remarks/>
        public string ACCOUNT {
            get {
                return this.aCCOUNTField;
            }
            set {
                this.aCCOUNTField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FROMDATE {
            get {
                return this.fROMDATEField;
            }
            set {
                this.fROMDATEField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TODATE {
            get {
                return this.tODATEField;
            }
            set {
                this.tODATEField = value;
            }
        }
        
        /// <remarks/>
        public decimal MATCHUP {
            get {
                return this.mATCHUPField;
            }
            set {
                this.mATCHUPField = value;
            }
        }
        
        /// <remarks/>
        public decimal MATCHDOWN {
            get {
                return this.mATCHDOWNField;
            }
            set {
                this.mATCHDOWNField = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFERUP {
            get {
                return this.oFFERUPField;
            }
            set {
                this.oFFERUPField = value;
            }
        }
        
        /// <remarks/>
        public decimal OFFERDOWN {
            get {
                return this.oFFERDOWNField;
            }
            set {
                this.oFFERDOWNField = value;
            }
        }
        
        /// <remarks/>
        public decimal BIDUP {
            get {
                return this.bIDUPField;
            }
            set {
                this.bIDUPField = value;
            }
        }
        
        /// <remarks/>
        public decimal BIDDOWN {
            get {
                return this.bIDDOWNField;
            }
            set {
                this.bIDDOWNField = value;
            }
        }
        
        /// <remarks/>
        public string RESERVECONFIG {
            get {
                return this.rESERVECONFIGField;
            }
            set {
                this.rESERVECONFIGField = value;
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
        public System.DateTime TRADING_DATE {
            get {
                return this.tRADING_DATEField;
            }
            set {
                this.tRADING_DATEField = value;
            }
        }
        
        /// <remarks/>
        public string TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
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
        public string STOCK_TYPE {
            get {
                return this.sTOCK_TYPEField;
            }
            set {
                this.sTOCK_TYPEField = value;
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
        public decimal OPEN_PRICE {
            get {
                return this.oPEN_PRICEField;
            }
            set {
                this.oPEN_PRICEField = value;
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
        public decimal FLOOR_PRICE {
            get {
                return this.fLOOR_PRICEField;
            }
            set {
                this.fLOOR_PRICEField = value;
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
        public string STATUS {
            get {
                return this.sTATUSField;
            }
            set {
                this.sTATUSField = value;
            }
        }
    }
}
