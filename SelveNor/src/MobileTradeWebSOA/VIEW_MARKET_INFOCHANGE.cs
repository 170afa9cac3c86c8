namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class VIEW_MARKET_INFOCHANGE {
        
        private string iDField;
        
        private string fLOOR_CODEField;
        
        private System.DateTime tRADING_DATEField;
        
        private string tIMEField;
        
        private decimal tOTAL_TRADEField;
        
        private decimal tOTAL_STOCKField;
        
        private decimal tOTAL_QTTYField;
        
        private decimal tOTAL_VALUEField;
        
        private decimal cHG_INDEXField;
        
        private decimal mARKET_INDEXField;

        private string sTATUSField;

        private decimal vN30Field;

        /// <remarks/>
        public string ID {
            get {
                return this.iDField;
            }
            set {
                this.iDField = value;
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
        public decimal TOTAL_TRADE {
            get {
                return this.tOTAL_TRADEField;
            }
            set {
                this.tOTAL_TRADEField = value;
            }
        }
        
        /// <remarks/>
        public decimal TOTAL_STOCK {
            get {
                return this.tOTAL_STOCKField;
            }
            set {
                this.tOTAL_STOCKField = value;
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
        
        /// <remarks/>
        public decimal TOTAL_VALUE {
            get {
                return this.tOTAL_VALUEField;
            }
            set {
                this.tOTAL_VALUEField = value;
            }
        }
        
        /// <remarks/>
        public decimal CHG_INDEX {
            get {
                return this.cHG_INDEXField;
            }
            set {
                this.cHG_INDEXField = value;
            }
        }
        
        /// <remarks/>
        public decimal MARKET_INDEX {
            get {
                return this.mARKET_INDEXField;
            }
            set {
                this.mARKET_INDEXField = value;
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
        
        /// <remarks/>
        public decimal VN30 {
            get {
                return this.vN30Field;
            }
            set {
                this.vN30Field = value;
            }
        }
    }
}
