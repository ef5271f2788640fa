/*
 * Defines the broker message that carries one service call: a location naming the target by
 * namespace, local name and version, a date, and a payload of arbitrary XML. The request sends a
 * Service in the body, with the session and token from login as headers, and the response returns
 * a Service of the same shape.
 */
#pragma warning disable 1591

namespace SynoMex.NFZService {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class Service {
        /// <summary>
        /// location is serialized in the common namespace, while date and payload stay in the
        /// broker namespace.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public ServiceLocation location;
        /// <summary>
        /// DateTime is a value type, so it is always serialized; a caller that never sets it sends
        /// default(DateTime).
        /// </summary>
        public System.DateTime date;
        public payload payload;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class ServiceLocation {
        public string @namespace;
        public string localname;
        public string version;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/broker")]
    public class payload {
        /// <summary>
        /// A raw XmlElement, so the payload's own elements and namespace are carried as they are
        /// instead of being mapped to types.
        /// </summary>
        public System.Xml.XmlElement textload;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeServiceRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public session session;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public authToken authToken;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", Order=0)]
        public Service executeService;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class executeServiceResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/broker", Order=0)]
        public Service executeServiceReturn;
    }
}

#pragma warning restore 1591
