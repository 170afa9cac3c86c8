namespace SelveNor.ServiceOTrade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDFPayInfoHist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDFPayInfoHistRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string pv_strAFACCTNO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string pv_strDfGroupId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string pv_strFromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string pv_strToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int pv_nRowCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int pv_nPageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int pv_nPageIndex;
        
        public GetDFPayInfoHistRequest() {
        }
        
        public GetDFPayInfoHistRequest(string pv_strAFACCTNO, string pv_strDfGroupId, string pv_strFromDate, string pv_strToDate, int pv_nRowCount, int pv_nPageSize, int pv_nPageIndex) {
            this.pv_strAFACCTNO = pv_strAFACCTNO;
            this.pv_strDfGroupId = pv_strDfGroupId;
            this.pv_strFromDate = pv_strFromDate;
            this.pv_strToDate = pv_strToDate;
            this.pv_nRowCount = pv_nRowCount;
            this.pv_nPageSize = pv_nPageSize;
            this.pv_nPageIndex = pv_nPageIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDFPayInfoHistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDFPayInfoHistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetDFPayInfoHistResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int pv_nRowCount;
        
        public GetDFPayInfoHistResponse() {
        }
        
        public GetDFPayInfoHistResponse(string GetDFPayInfoHistResult, int pv_nRowCount) {
            this.GetDFPayInfoHistResult = GetDFPayInfoHistResult;
            this.pv_nRowCount = pv_nRowCount;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDFGroupInfoHist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDFGroupInfoHistRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string pv_strAFACCTNO;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string pv_strFromDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string pv_strToDate;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int pv_nRowCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int pv_nPageSize;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public int pv_nPageIndex;
        
        public GetDFGroupInfoHistRequest() {
        }
        
        public GetDFGroupInfoHistRequest(string pv_strAFACCTNO, string pv_strFromDate, string pv_strToDate, int pv_nRowCount, int pv_nPageSize, int pv_nPageIndex) {
            this.pv_strAFACCTNO = pv_strAFACCTNO;
            this.pv_strFromDate = pv_strFromDate;
            this.pv_strToDate = pv_strToDate;
            this.pv_nRowCount = pv_nRowCount;
            this.pv_nPageSize = pv_nPageSize;
            this.pv_nPageIndex = pv_nPageIndex;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDFGroupInfoHistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetDFGroupInfoHistResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetDFGroupInfoHistResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int pv_nRowCount;
        
        public GetDFGroupInfoHistResponse() {
        }
        
        public GetDFGroupInfoHistResponse(string GetDFGroupInfoHistResult, int pv_nRowCount) {
            this.GetDFGroupInfoHistResult = GetDFGroupInfoHistResult;
            this.pv_nRowCount = pv_nRowCount;
        }
    }
}
namespace SelveNor.ServiceOTrade {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationResult", Namespace="http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public partial class ValidationResult {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string resultCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string resultValue { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidationChallenge", Namespace="http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public partial class ValidationChallenge {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string challengeQuestion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TokenProfile", Namespace="http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public partial class TokenProfile {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ValidateChannel", Namespace="http://schemas.datacontract.org/2004/07/OnlineTrading")]
    public partial class ValidateChannel {
    }
    
    /// <summary>
    /// The parameter types ExecBOFunction takes in pv_keyTypes.
    /// </summary>
    public static class resParameterType {
        public const string VARCHAR2 = "VARCHAR2";
        public const string NUMBER = "NUMBER";
    }
}
