namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class PUT_AD_VIEW {
        
        private string fLOOR_CODEField;
        
        private string cODEField;
        
        private decimal cEILING_PRICEField;
        
        private decimal fLOOR_PRICEField;
        
        private decimal bASIC_PRICEField;
        
        private decimal tRADEIDField;
        
        private decimal sTOCKNOField;
        
        private decimal vOLField;
        
        private decimal pRICEField;
        
        private string fIRMNOField;
        
        private string sIDEField;
        
        private string bOARDField;
        
        private decimal tIMEField;
        
        private string fLAGField;

        private System.DateTime tRADING_DATEField;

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
        public decimal TRADEID {
            get {
                return this.tRADEIDField;
            }
            set {
                this.tRADEIDField = value;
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
        public string FIRMNO {
            get {
                return this.fIRMNOField;
            }
            set {
                this.fIRMNOField = value;
            }
        }
        
        /// <remarks/>
        public string SIDE {
            get {
                return this.sIDEField;
            }
            set {
                this.sIDEField = value;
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
        public decimal TIME {
            get {
                return this.tIMEField;
            }
            set {
                this.tIMEField = value;
            }
        }
        
        /// <remarks/>
        public string FLAG {
            get {
                return this.fLAGField;
            }
            set {
                this.fLAGField = value;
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
    }
}
