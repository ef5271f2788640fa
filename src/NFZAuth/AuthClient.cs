#pragma warning disable 1591

namespace SynoMex.NFZAuth {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class AuthClient : System.ServiceModel.ClientBase<Auth>, Auth {
        
        /// <remarks/>
        public AuthClient() {
        }
        
        /// <remarks/>
        public AuthClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        loginResponse Auth.login(loginRequest1 request) {
            return base.Channel.login(request);
        }
        
        /// <remarks/>
        public session login(loginRequest login, out authToken authToken, out string loginReturn) {
            loginRequest1 inValue = new loginRequest1();
            inValue.login = login;
            loginResponse retVal = ((Auth)(this)).login(inValue);
            authToken = retVal.authToken;
            loginReturn = retVal.loginReturn;
            return retVal.session;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<loginResponse> Auth.loginAsync(loginRequest1 request) {
            return base.Channel.loginAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest login) {
            loginRequest1 inValue = new loginRequest1();
            inValue.login = login;
            return ((Auth)(this)).loginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        logoutResponse Auth.logout(logoutRequest request) {
            return base.Channel.logout(request);
        }
        
        /// <remarks/>
        public string logout(session session, authToken authToken, string logout) {
            logoutRequest inValue = new logoutRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.logout = logout;
            logoutResponse retVal = ((Auth)(this)).logout(inValue);
            return retVal.logoutReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<logoutResponse> Auth.logoutAsync(logoutRequest request) {
            return base.Channel.logoutAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<logoutResponse> logoutAsync(session session, authToken authToken, string logout) {
            logoutRequest inValue = new logoutRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.logout = logout;
            return ((Auth)(this)).logoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changePasswordResponse Auth.changePassword(changePasswordRequest request) {
            return base.Channel.changePassword(request);
        }
        
        /// <remarks/>
        public string changePassword(session session, authToken authToken, changePasswordParams changePassword) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.changePassword = changePassword;
            changePasswordResponse retVal = ((Auth)(this)).changePassword(inValue);
            return retVal.changePasswordReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePasswordResponse> Auth.changePasswordAsync(changePasswordRequest request) {
            return base.Channel.changePasswordAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<changePasswordResponse> changePasswordAsync(session session, authToken authToken, changePasswordParams changePassword) {
            changePasswordRequest inValue = new changePasswordRequest();
            inValue.session = session;
            inValue.authToken = authToken;
            inValue.changePassword = changePassword;
            return ((Auth)(this)).changePasswordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        changePasswordLogResponse Auth.changePasswordLog(changePasswordLogRequest request) {
            return base.Channel.changePasswordLog(request);
        }
        
        /// <remarks/>
        public string changePasswordLog(changePasswordParams changePasswordLog) {
            changePasswordLogRequest inValue = new changePasswordLogRequest();
            inValue.changePasswordLog = changePasswordLog;
            changePasswordLogResponse retVal = ((Auth)(this)).changePasswordLog(inValue);
            return retVal.changePasswordReturn;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<changePasswordLogResponse> Auth.changePasswordLogAsync(changePasswordLogRequest request) {
            return base.Channel.changePasswordLogAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<changePasswordLogResponse> changePasswordLogAsync(changePasswordParams changePasswordLog) {
            changePasswordLogRequest inValue = new changePasswordLogRequest();
            inValue.changePasswordLog = changePasswordLog;
            return ((Auth)(this)).changePasswordLogAsync(inValue);
        }
    }
}
#pragma warning restore 1591
