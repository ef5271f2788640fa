/*
 * Declares the XML-serialized types used by both the auth and the broker message contracts, all in
 * the common namespace: the session and auth-token identifiers, which travel in SOAP headers, and
 * a fault detail shape made of a code and a text. The exception classes add no members; each only
 * gives one kind of fault its own type, so a caller can catch FaultException of that type, as the
 * tests do.
 */
#pragma warning disable 1591

namespace SynoMex {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class session {
        /// <summary>
        /// Serialized as an attribute, so the header element carries id as an attribute and has no
        /// child element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class authToken {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class BaseException {
        /// <summary>
        /// Both fields are written as child elements in the common namespace, and every subclass
        /// inherits this shape.
        /// </summary>
        public string faultCode;
        public string faultString;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthTokenException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class PassExpiredException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class InputException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthenticationException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class ServerException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class AuthorizationException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class SessionException : BaseException {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
    public class ServiceException : BaseException {
    }
}

#pragma warning restore 1591
