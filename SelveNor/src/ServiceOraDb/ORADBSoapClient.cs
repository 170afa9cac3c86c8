namespace SelveNor.ServiceOraDb {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ORADBSoapClient : System.ServiceModel.ClientBase<ORADBSoap>, ORADBSoap {
        
        public ORADBSoapClient() {
        }
        public ORADBSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ORADBSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ORADBSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ORADBSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteNonQueryResponse ORADBSoap.ExecuteNonQuery(ExecuteNonQueryRequest request) {
            return base.Channel.ExecuteNonQuery(request);
        }
        
        public string ExecuteNonQuery(string SqlXml) {
            ExecuteNonQueryRequest inValue = new ExecuteNonQueryRequest();
            inValue.Body = new ExecuteNonQueryRequestBody();
            inValue.Body.SqlXml = SqlXml;
            ExecuteNonQueryResponse retVal = ((ORADBSoap)(this)).ExecuteNonQuery(inValue);
            return retVal.Body.ExecuteNonQueryResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExecuteNonQueryResponse> ORADBSoap.ExecuteNonQueryAsync(ExecuteNonQueryRequest request) {
            return base.Channel.ExecuteNonQueryAsync(request);
        }
        
        public System.Threading.Tasks.Task<ExecuteNonQueryResponse> ExecuteNonQueryAsync(string SqlXml) {
            ExecuteNonQueryRequest inValue = new ExecuteNonQueryRequest();
            inValue.Body = new ExecuteNonQueryRequestBody();
            inValue.Body.SqlXml = SqlXml;
            return ((ORADBSoap)(this)).ExecuteNonQueryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteReaderResponse ORADBSoap.ExecuteReader(ExecuteReaderRequest request) {
            return base.Channel.ExecuteReader(request);
        }
        
        public string ExecuteReader(string SqlXml) {
            ExecuteReaderRequest inValue = new ExecuteReaderRequest();
            inValue.Body = new ExecuteReaderRequestBody();
            inValue.Body.SqlXml = SqlXml;
            ExecuteReaderResponse retVal = ((ORADBSoap)(this)).ExecuteReader(inValue);
            return retVal.Body.ExecuteReaderResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ExecuteReaderResponse> ORADBSoap.ExecuteReaderAsync(ExecuteReaderRequest request) {
            return base.Channel.ExecuteReaderAsync(request);
        }
        
        public System.Threading.Tasks.Task<ExecuteReaderResponse> ExecuteReaderAsync(string SqlXml) {
            ExecuteReaderRequest inValue = new ExecuteReaderRequest();
            inValue.Body = new ExecuteReaderRequestBody();
            inValue.Body.SqlXml = SqlXml;
            return ((ORADBSoap)(this)).ExecuteReaderAsync(inValue);
        }
    }
}
