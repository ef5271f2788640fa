/*
 * Logs in to the Auth endpoint with the login in args[1] and the password in args[2], sends one
 * XML query through the ServiceBroker endpoint under the returned session and token, prints the
 * answer, then logs out. args[0] is the base address that both endpoint names are appended to, so
 * it must end with a slash.
 */
#pragma warning disable 1591

using System.ServiceModel;
using SynoMex.NFZAuth;
using SynoMex.NFZService;

namespace SynoMex.Example {
    
    public class Program {
        
        static void Main(string[] args) {
            var client = new AuthClient(new BasicHttpBinding(), new EndpointAddress(args[0] + "Auth"));
            var login = new loginRequest { credentials = new[] { new loginParam { name = "login", value = new paramValue { stringValue = args[1] } } }, password = args[2] };
            // The session and token come back as out values and both go into every later call;
            // loginReturn is the server's text message.
            session session = client.login(login, out authToken token, out string loginReturn);
            System.Console.WriteLine(loginReturn + ", session " + session.id);
            
            var payload = new System.Xml.XmlDocument();
            payload.LoadXml("<query xmlns=\"urn:example\">ping</query>");
            var request = new executeServiceRequest { session = session, authToken = token, executeService = new Service {
                location = new ServiceLocation { @namespace = "urn:example", localname = "query", version = "1.0" }, payload = new payload { textload = payload.DocumentElement } } };
            Service answer = new ChannelFactory<ServiceBroker>(new BasicHttpBinding(), new EndpointAddress(args[0] + "ServiceBroker")).CreateChannel().executeService(request).executeServiceReturn;
            System.Console.WriteLine(answer.location.localname + ": " + answer.payload.textload.OuterXml);
            
            // The login is sent again as the string body of the logout message.
            System.Console.WriteLine(client.logout(session, token, args[1]));
        }
    }
}

#pragma warning restore 1591
