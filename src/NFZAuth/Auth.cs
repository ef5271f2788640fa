#pragma warning disable 1591

namespace SynoMex.NFZAuth {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", ConfigurationName="NFZAuth.Auth")]
    public interface Auth
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthTokenException), Action="login", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(PassExpiredException), Action="login", Name="passExpiredError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(InputException), Action="login", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="login", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="login", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthorizationException), Action="login", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        loginResponse login(loginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="login", ReplyAction="*")]
        System.Threading.Tasks.Task<loginResponse> loginAsync(loginRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="logout", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        logoutResponse logout(logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="logout", ReplyAction="*")]
        System.Threading.Tasks.Task<logoutResponse> logoutAsync(logoutRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePassword", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionException), Action="changePassword", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthTokenException), Action="changePassword", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(InputException), Action="changePassword", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="changePassword", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthorizationException), Action="changePassword", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        changePasswordResponse changePassword(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePassword", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordResponse> changePasswordAsync(changePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePasswordLog", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(InputException), Action="changePasswordLog", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="changePasswordLog", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="changePasswordLog", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthorizationException), Action="changePasswordLog", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        changePasswordLogResponse changePasswordLog(changePasswordLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="changePasswordLog", ReplyAction="*")]
        System.Threading.Tasks.Task<changePasswordLogResponse> changePasswordLogAsync(changePasswordLogRequest request);
    }

}

#pragma warning restore 1591
