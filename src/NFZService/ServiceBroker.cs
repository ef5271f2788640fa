#pragma warning disable 1591

namespace SynoMex.NFZService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", ConfigurationName="NFZService.ServiceBroker")]
    public interface ServiceBroker
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="executeService", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServiceException), Action="executeService", Name="serviceError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(SessionException), Action="executeService", Name="sessionError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(InputException), Action="executeService", Name="inputError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action="executeService", Name="authenticationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthorizationException), Action="executeService", Name="authorizationError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(ServerException), Action="executeService", Name="serverError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthTokenException), Action="executeService", Name="authTokenError", Namespace="http://xml.kamsoft.pl/ws/common")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BaseException))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Service))]
        executeServiceResponse executeService(executeServiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="executeService", ReplyAction="*")]
        System.Threading.Tasks.Task<executeServiceResponse> executeServiceAsync(executeServiceRequest request);
    }

}

#pragma warning restore 1591
