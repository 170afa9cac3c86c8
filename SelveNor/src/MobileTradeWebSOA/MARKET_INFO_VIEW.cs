namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MARKET_INFO_VIEW {
        
        private string fLOOR_CODEField;
        
        private decimal dATE_NOField;
        
        private System.DateTime tRADING_DATEField;
        
        private decimal cURRENT_STATUSField;
        
        private string tIMEField;
        
        private decimal tOTAL_TRADEField;
        
        private decimal tOTAL_STOCKField;
        
        private decimal tOTAL_QTTYField;
        
        private decimal tOTAL_VALUEField;
        
        private decimal aDVANCESField;
        
        private decimal dECLINESField;
        
        private decimal pRIOR_MARKET_INDEXField;
        
        private decimal cHG_INDEXField;
        
        private decimal pCT_INDEXField;
        
        private decimal cURRENT_INDEXField;
        
        private decimal mARKET_INDEXField;
        
        private string sESSION_NOField;

        private decimal nOCHANGEField;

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
        public decimal DATE_NO {
            get {
                return this.dATE_NOField;
            }
            set {
                this.dATE_NOField = value;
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
        public decimal CURRENT_STATUS {
            get {
                return this.cURRENT_STATUSField;
            }
            set {
                this.cURRENT_STATUSField = value;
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
        public decimal ADVANCES {
            get {
                return this.aDVANCESField;
            }
            set {
                this.aDVANCESField = value;
            }
        }
        
        /// <remarks/>
        public decimal DECLINES {
            get {
                return this.dECLINESField;
            }
            set {
                this.dECLINESField = value;
            }
        }
        
        /// <remarks/>
        public decimal PRIOR_MARKET_INDEX {
            get {
                return this.pRIOR_MARKET_INDEXField;
            }
            set {
                this.pRIOR_MARKET_INDEXField = value;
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
        public decimal PCT_INDEX {
            get {
                return this.pCT_INDEXField;
            }
            set {
                this.pCT_INDEXField = value;
            }
        }
        
        /// <remarks/>
        public decimal CURRENT_INDEX {
            get {
                return this.cURRENT_INDEXField;
            }
            set {
                this.cURRENT_INDEXField = value;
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
        public string SESSION_NO {
            get {
                return this.sESSION_NOField;
            }
            set {
                this.sESSION_NOField = value;
            }
        }

        /// <remarks/>
        public decimal NOCHANGE {
            get {
                return this.nOCHANGEField;
            }
            set {
                this.nOCHANGEField = value;
            }
        }

        private string mARKET_STATUSField;

        private decimal kLTTField;

        private decimal gTTTField;

        /// <remarks/>
        public string MARKET_STATUS {
            get {
                return this.mARKET_STATUSField;
            }
            set {
                this.mARKET_STATUSField = value;
            }
        }

        /// <remarks/>
        public decimal KLTT {
            get {
                return this.kLTTField;
            }
            set {
                this.kLTTField = value;
            }
        }

        /// <remarks/>
        public decimal GTTT {
            get {
                return this.gTTTField;
            }
            set {
                this.gTTTField = value;
            }
        }
    }
}
