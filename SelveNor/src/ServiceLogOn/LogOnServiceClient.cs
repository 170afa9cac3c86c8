using AppLibrary.LogonModel;
namespace SelveNor.ServiceLogOn {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogOnServiceClient : System.ServiceModel.ClientBase<ILogOnService>, ILogOnService {
        
        public LogOnServiceClient() {
        }
        
        public LogOnServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LogOnServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LogOnServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LogOnServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string SayHello(string name) {
            return base.Channel.SayHello(name);
        }
        
        public System.Threading.Tasks.Task<string> SayHelloAsync(string name) {
            return base.Channel.SayHelloAsync(name);
        }
        
        public string LogOn(string UsrId, string Password) {
            return base.Channel.LogOn(UsrId, Password);
        }
        
        public System.Threading.Tasks.Task<string> LogOnAsync(string UsrId, string Password) {
            return base.Channel.LogOnAsync(UsrId, Password);
        }
        
        public string ChangePassword(string UsrID, string OldPwd, string NewPwd) {
            return base.Channel.ChangePassword(UsrID, OldPwd, NewPwd);
        }
        
        public System.Threading.Tasks.Task<string> ChangePasswordAsync(string UsrID, string OldPwd, string NewPwd) {
            return base.Channel.ChangePasswordAsync(UsrID, OldPwd, NewPwd);
        }
        
        public string GetUsrIdByTokenNo(string TokenNo) {
            return base.Channel.GetUsrIdByTokenNo(TokenNo);
        }
        
        public System.Threading.Tasks.Task<string> GetUsrIdByTokenNoAsync(string TokenNo) {
            return base.Channel.GetUsrIdByTokenNoAsync(TokenNo);
        }
        
        public string GetUsrIdByWSTokenNo(string WSTokenNo) {
            return base.Channel.GetUsrIdByWSTokenNo(WSTokenNo);
        }
        
        public System.Threading.Tasks.Task<string> GetUsrIdByWSTokenNoAsync(string WSTokenNo) {
            return base.Channel.GetUsrIdByWSTokenNoAsync(WSTokenNo);
        }
        
        public string GetTokenNoByUsrId(string UsrID) {
            return base.Channel.GetTokenNoByUsrId(UsrID);
        }
        
        public System.Threading.Tasks.Task<string> GetTokenNoByUsrIdAsync(string UsrID) {
            return base.Channel.GetTokenNoByUsrIdAsync(UsrID);
        }
        
        public string GetWSTokenNo(string UsrID) {
            return base.Channel.GetWSTokenNo(UsrID);
        }
        
        public System.Threading.Tasks.Task<string> GetWSTokenNoAsync(string UsrID) {
            return base.Channel.GetWSTokenNoAsync(UsrID);
        }
        
        public bool AuthorizeTokenNo(string TokenNo) {
            return base.Channel.AuthorizeTokenNo(TokenNo);
        }
        
        public System.Threading.Tasks.Task<bool> AuthorizeTokenNoAsync(string TokenNo) {
            return base.Channel.AuthorizeTokenNoAsync(TokenNo);
        }
        
        public bool TokenNoIsAuthenticate(string TokenNo) {
            return base.Channel.TokenNoIsAuthenticate(TokenNo);
        }
        
        public System.Threading.Tasks.Task<bool> TokenNoIsAuthenticateAsync(string TokenNo) {
            return base.Channel.TokenNoIsAuthenticateAsync(TokenNo);
        }
        
        public SignOnModel GetUsrInfo(string UsrID) {
            return base.Channel.GetUsrInfo(UsrID);
        }
        
        public System.Threading.Tasks.Task<SignOnModel> GetUsrInfoAsync(string UsrID) {
            return base.Channel.GetUsrInfoAsync(UsrID);
        }
        
        public bool SignOut(string WSTokenNo) {
            return base.Channel.SignOut(WSTokenNo);
        }
        
        public System.Threading.Tasks.Task<bool> SignOutAsync(string WSTokenNo) {
            return base.Channel.SignOutAsync(WSTokenNo);
        }
        
        public string ChangeClntCode(string UsrID, string AFAcctNo) {
            return base.Channel.ChangeClntCode(UsrID, AFAcctNo);
        }
        
        public System.Threading.Tasks.Task<string> ChangeClntCodeAsync(string UsrID, string AFAcctNo) {
            return base.Channel.ChangeClntCodeAsync(UsrID, AFAcctNo);
        }
    }
}
