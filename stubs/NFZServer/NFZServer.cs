// Stand-in for the NFZ Auth and ServiceBroker SOAP services, which can't be reached here: one account, sessions kept in memory.
#pragma warning disable 1591

using System.Linq;
using System.Xml.Linq;

namespace NFZServer {
    
    public class StubServer : System.IDisposable {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", common = "http://xml.kamsoft.pl/ws/common", auth = "http://xml.kamsoft.pl/ws/auth", broker = "http://xml.kamsoft.pl/ws/broker";
        readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        readonly System.Collections.Concurrent.ConcurrentDictionary<string, string> sessions = new System.Collections.Concurrent.ConcurrentDictionary<string, string>();
        readonly string login;
        string password;
        
        class Fault : System.Exception {
            public string name;
            public Fault(string name, string message) : base(message) { this.name = name; }
        }
        
        public StubServer(string prefix, string login, string password) {
            this.login = login;
            this.password = password;
            listener.Prefixes.Add(prefix);
            listener.Start();
            Serve();
        }
        
        public void Dispose() {
            listener.Close();
        }
        
        static void Main(string[] args) {
            using (new StubServer(args[0], args[1], args[2])) {
                System.Console.WriteLine("NFZ stand-in listening on " + args[0]);
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }
        }
        
        async void Serve() {
            while (true) {
                System.Net.HttpListenerContext context;
                try { context = await listener.GetContextAsync(); } catch { return; }
                _ = System.Threading.Tasks.Task.Run(() => Answer(context));
            }
        }
        
        void Answer(System.Net.HttpListenerContext context) {
            XElement envelope = XDocument.Load(context.Request.InputStream).Root;
            XElement body = envelope.Element(soap + "Body").Elements().First(), header = envelope.Element(soap + "Header");
            XElement[] answer;
            try {
                answer = Execute(context.Request.Url.AbsolutePath.Split('/').Last(), body.Name.LocalName, body, header);
            } catch (Fault fault) {
                context.Response.StatusCode = 500;
                answer = new[] { new XElement(soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", fault.Message),
                    new XElement("detail", new XElement(common + fault.name, new XElement(common + "faultCode", fault.name), new XElement(common + "faultString", fault.Message)))) };
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", soap.NamespaceName),
                new XElement(soap + "Header", answer.Take(answer.Length - 1)), new XElement(soap + "Body", answer.Last()))).Save(context.Response.OutputStream);
            context.Response.Close();
        }
        
        XElement[] Execute(string service, string operation, XElement body, XElement header) {
            string session = (string)header?.Element(common + "session")?.Attribute("id"), token = (string)header?.Element(common + "authToken")?.Attribute("id");
            switch (service + "/" + operation) {
                case "Auth/login":
                    if (Credential(body) != login || Text(body, "password") != password) throw new Fault("authenticationError", "Wrong login or password");
                    session = System.Guid.NewGuid().ToString("N");
                    token = System.Guid.NewGuid().ToString("N");
                    sessions[session] = token;
                    return new[] { new XElement(common + "session", new XAttribute("id", session)), new XElement(common + "authToken", new XAttribute("id", token)),
                        new XElement(auth + "loginReturn", "Logged in as " + login) };
                case "Auth/logout":
                    if (session == null || !sessions.TryRemove(new System.Collections.Generic.KeyValuePair<string, string>(session, token))) throw new Fault("serverError", "No such session");
                    return new[] { new XElement(auth + "logoutReturn", "Logged out") };
                case "Auth/changePassword":
                    Live(session, token);
                    if (Text(body, "oldPassword") != password) throw new Fault("inputError", "Wrong old password");
                    return ChangePassword(body);
                case "Auth/changePasswordLog":
                    if (Credential(body) != login || Text(body, "oldPassword") != password) throw new Fault("authenticationError", "Wrong login or password");
                    return ChangePassword(body);
                case "ServiceBroker/executeService":
                    Live(session, token);
                    return new[] { new XElement(broker + "executeServiceReturn", body.Elements().Where(e => e.Name.LocalName != "date"),
                        new XElement(broker + "date", System.Xml.XmlConvert.ToString(System.DateTime.Now, System.Xml.XmlDateTimeSerializationMode.Local))) };
            }
            throw new Fault("serverError", "Unknown operation " + operation);
        }
        
        void Live(string session, string token) {
            if (session == null || !sessions.TryGetValue(session, out string live)) throw new Fault("sessionError", "No such session");
            if (live != token) throw new Fault("authTokenError", "Wrong token for this session");
        }
        
        XElement[] ChangePassword(XElement body) {
            string newPassword = Text(body, "newPassword");
            if (string.IsNullOrEmpty(newPassword) || newPassword != Text(body, "newPasswordRepeat")) throw new Fault("inputError", "New password empty or not repeated");
            password = newPassword;
            return new[] { new XElement(auth + "changePasswordReturn", "Password changed") };
        }
        
        static string Text(XElement element, string name) {
            return (string)element.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
        }
        
        static string Credential(XElement body) {
            return body.Descendants().Where(e => e.Name.LocalName == "item").Where(e => Text(e, "name") == "login").Select(e => Text(e, "stringValue")).FirstOrDefault();
        }
    }
}

#pragma warning restore 1591
