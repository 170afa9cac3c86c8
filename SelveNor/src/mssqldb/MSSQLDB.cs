namespace SelveNor.mssqldb {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSSQLDBSoap", Namespace="http://tempuri.org/")]
    public partial class MSSQLDB : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MSSQLDB() {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["SelveNor_mssqldb_MSSQLDB"];
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteReader", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExecuteReader(string SqlXml) {
            object[] results = this.Invoke("ExecuteReader", new object[] {
                        SqlXml});
            return ((string)(results[0]));
        }
    }
}
