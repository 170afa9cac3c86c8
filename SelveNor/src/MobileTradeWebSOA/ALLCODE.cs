namespace SelveNor.MobileTradeWebSOA {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ALLCODE {
        
        private string cODETYPEField;
        
        private string cODENAMEField;
        
        private string cODEVALUEField;
        
        private string cODEDESCRIPTIONField;
        
        private decimal cODEORDERField;
        
        private string cODELANGField;
        
        private decimal dELETEDField;

        private string dISPLAYField;

        /// <remarks/>
        public string CODETYPE {
            get {
                return this.cODETYPEField;
            }
            set {
                this.cODETYPEField = value;
            }
        }
        
        /// <remarks/>
        public string CODENAME {
            get {
                return this.cODENAMEField;
            }
            set {
                this.cODENAMEField = value;
            }
        }
        
        /// <remarks/>
        public string CODEVALUE {
            get {
                return this.cODEVALUEField;
            }
            set {
                this.cODEVALUEField = value;
            }
        }
        
        /// <remarks/>
        public string CODEDESCRIPTION {
            get {
                return this.cODEDESCRIPTIONField;
            }
            set {
                this.cODEDESCRIPTIONField = value;
            }
        }
        
        /// <remarks/>
        public decimal CODEORDER {
            get {
                return this.cODEORDERField;
            }
            set {
                this.cODEORDERField = value;
            }
        }
        
        /// <remarks/>
        public string CODELANG {
            get {
                return this.cODELANGField;
            }
            set {
                this.cODELANGField = value;
            }
        }
        
        /// <remarks/>
        public decimal DELETED {
            get {
                return this.dELETEDField;
            }
            set {
                this.dELETEDField = value;
            }
        }
        
        /// <remarks/>
        public string DISPLAY {
            get {
                return this.dISPLAYField;
            }
            set {
                this.dISPLAYField = value;
            }
        }
    }
}
