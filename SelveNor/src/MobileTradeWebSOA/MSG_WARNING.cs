namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MSG_WARNING {
        
        private decimal iDField;
        
        private string aCCOUNTField;
        
        private System.DateTime tRADING_DATEField;
        
        private string tIMEField;
        
        private string mSGCONTENTSField;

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
        public string MSGCONTENTS {
            get {
                return this.mSGCONTENTSField;
            }
            set {
                this.mSGCONTENTSField = value;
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
