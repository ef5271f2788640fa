/*
 * Defines the SOAP messages of the auth service for login, logout and the two password-change
 * operations. Payload classes such as loginRequest and changePasswordParams are plain
 * XML-serialized types. The message contracts are unwrapped, so their single body member is the
 * body element itself, and they carry session and authToken as headers. Login answers with both
 * headers, and logout and changePassword send them back. changePasswordLog carries no headers and
 * names the user through its credentials instead.
 */
#pragma warning disable 1591

namespace SynoMex.NFZAuth {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/auth")]
    public class loginRequest {
        /// <summary>
        /// Each credential is written as an item element inside credentials; for example, login
        /// TEST1 becomes one item with name login and a value holding stringValue TEST1.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public loginParam[] credentials;
        public string password;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/auth")]
    public class loginParam {
        public string name;
        /// <summary>
        /// The text sits one level deeper, under value and then stringValue, rather than directly
        /// in the item.
        /// </summary>
        public paramValue value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/auth")]
    public class paramValue {
        public string stringValue;
    }
    
    /// <summary>
    /// Shared by both password-change operations. credentials identifies the user for
    /// changePasswordLog, which has no session headers; the in-session changePassword in the tests
    /// leaves it null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.kamsoft.pl/ws/auth")]
    public class changePasswordParams {
        [System.Xml.Serialization.XmlArrayItemAttribute("item")]
        public loginParam[] credentials;
        public string oldPassword;
        public string newPassword;
        public string newPasswordRepeat;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public loginRequest login;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class loginResponse {
        /// <summary>
        /// Session and token come back in SOAP headers, not in the body; only loginReturn is body
        /// content.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public authToken authToken;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public session session;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public string loginReturn;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public session session;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public authToken authToken;
        /// <summary>
        /// The logout body is a plain string element; the example fills it with the login name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public string logout;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class logoutResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public string logoutReturn;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public session session;
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://xml.kamsoft.pl/ws/common")]
        public authToken authToken;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public changePasswordParams changePassword;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public string changePasswordReturn;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public changePasswordParams changePasswordLog;
    }
    
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class changePasswordLogResponse {
        /// <summary>
        /// The body element has the same name as in changePasswordResponse, so both password
        /// operations answer alike.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xml.kamsoft.pl/ws/auth", Order=0)]
        public string changePasswordReturn;
    }
}

#pragma warning restore 1591
