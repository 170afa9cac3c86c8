namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VIEW_MATCH_INFO_CHANGE {
        
        private decimal iDField;
        
        private string cODEField;
        
        private string qTTYField;
        
        private string pRICEField;
        
        private string cEILING_PRICEField;
        
        private string fLOOR_PRICEField;
        
        private string tIME_MATCHField;

        private decimal clField;

        private string fLOOR_CODEField;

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
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        /// <remarks/>
        public string QTTY {
            get {
                return this.qTTYField;
            }
            set {
                this.qTTYField = value;
            }
        }
        
        /// <remarks/>
        public string PRICE {
            get {
                return this.pRICEField;
            }
            set {
                this.pRICEField = value;
            }
        }
        
        /// <remarks/>
        public string CEILING_PRICE {
            get {
                return this.cEILING_PRICEField;
            }
            set {
                this.cEILING_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public string FLOOR_PRICE {
            get {
                return this.fLOOR_PRICEField;
            }
            set {
                this.fLOOR_PRICEField = value;
            }
        }
        
        /// <remarks/>
        public string TIME_MATCH {
            get {
                return this.tIME_MATCHField;
            }
            set {
                this.tIME_MATCHField = value;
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
        public string FLOOR_CODE {
            get {
                return this.fLOOR_CODEField;
            }
            set {
                this.fLOOR_CODEField = value;
            }
        }
    }
}
