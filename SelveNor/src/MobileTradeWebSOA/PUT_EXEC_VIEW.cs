namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PUT_EXEC_VIEW {
        
        private string cODEField;

        private decimal cEILING_PRICEField;

        private decimal fLOOR_PRICEField;

        private decimal bASIC_PRICEField;

        private string cONFIRMNOField;

        private decimal sTOCKNOField;

        private decimal vOLField;

        private decimal pRICEField;

        private string bOARDField;

        private System.DateTime tRADING_DATEField;

        private string fLOOR_CODEField;

        private decimal tOTAL_PUT_THROUGH_QTTYField;

        private decimal tOTAL_PUT_THROUGH_VALUEField;

        private decimal tOTAL_TRADING_QTTYField;
        
        private decimal tOTAL_QTTYField;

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
        public string CONFIRMNO {
            get {
                return this.cONFIRMNOField;
            }
            set {
                this.cONFIRMNOField = value;
            }
        }
        
        /// <remarks/>
        public decimal STOCKNO {
            get {
                return this.sTOCKNOField;
            }
            set {
                this.sTOCKNOField = value;
            }
        }
        
        /// <remarks/>
        public decimal VOL {
            get {
                return this.vOLField;
            }
            set {
                this.vOLField = value;
            }
        }
        
        /// <remarks/>
        public decimal PRICE {
            get {
                return this.pRICEField;
            }
            set {
                this.pRICEField = value;
            }
        }
        
        /// <remarks/>
        public string BOARD {
            get {
                return this.bOARDField;
            }
            set {
                this.bOARDField = value;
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
        public string FLOOR_CODE {
            get {
                return this.fLOOR_CODEField;
            }
            set {
                this.fLOOR_CODEField = value;
            }
        }
        
        /// <remarks/>
        public decimal TOTAL_PUT_THROUGH_QTTY {
            get {
                return this.tOTAL_PUT_THROUGH_QTTYField;
            }
            set {
                this.tOTAL_PUT_THROUGH_QTTYField = value;
            }
        }
        
        /// <remarks/>
        public decimal TOTAL_PUT_THROUGH_VALUE {
            get {
                return this.tOTAL_PUT_THROUGH_VALUEField;
            }
            set {
                this.tOTAL_PUT_THROUGH_VALUEField = value;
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
        public decimal TOTAL_QTTY {
            get {
                return this.tOTAL_QTTYField;
            }
            set {
                this.tOTAL_QTTYField = value;
            }
        }
    }
}
