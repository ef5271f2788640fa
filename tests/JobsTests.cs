/*
 * Runs each test against a new in-process StubServer on a free loopback port, with one account,
 * TEST1, whose password is qwerty. xUnit creates a new instance for each test, so a password
 * change in one test does not carry over to another. Every test pairs a success path with the
 * typed fault that bad input or a dead session brings back.
 */
#pragma warning disable 1591

using System.ServiceModel;
using SynoMex.NFZAuth;
using SynoMex.NFZService;
using Xunit;

namespace SynoMex.Tests {
    
    public class JobsTests : System.IDisposable {
        readonly NFZServer.StubServer server;
        readonly AuthClient client;
        readonly ChannelFactory<ServiceBroker> broker;
        
        public JobsTests() {
            // Binding port 0 makes the system pick a free port. The probe is stopped before
            // StubServer binds that same port, and the URL ends in a slash, as HttpListener
            // prefixes require.
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((System.Net.IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            server = new NFZServer.StubServer(url, "TEST1", "qwerty");
            client = new AuthClient(new BasicHttpBinding(), new EndpointAddress(url + "Auth"));
            broker = new ChannelFactory<ServiceBroker>(new BasicHttpBinding(), new EndpointAddress(url + "ServiceBroker"));
        }
        
        public void Dispose() {
            // Abort tears the channels down without a closing exchange, so disposal does not throw
            // even when a channel is faulted.
            client.Abort();
            broker.Abort();
            server.Dispose();
        }
        
        static loginParam[] Credentials() {
            return new[] { new loginParam { name = "login", value = new paramValue { stringValue = "TEST1" } } };
        }
        
        static loginRequest Login(string password) {
            return new loginRequest { credentials = Credentials(), password = password };
        }
        
        /// <summary>
        /// Returns the session and hands the token out, dropping the login message. Tests that only
        /// need to prove that a password works call it and ignore the result.
        /// </summary>
        session Login(string password, out authToken token) {
            return client.login(Login(password), out token, out string loginReturn);
        }
        
        Service Execute(session session, authToken token) {
            var document = new System.Xml.XmlDocument();
            document.LoadXml("<query xmlns=\"urn:test\">42</query>");
            var service = new Service { location = new ServiceLocation { @namespace = "urn:test", localname = "query", version = "1.0" }, payload = new payload { textload = document.DocumentElement } };
            return broker.CreateChannel().executeService(new executeServiceRequest { session = session, authToken = token, executeService = service }).executeServiceReturn;
        }
        
        [Fact]
        public void LoginHandsBackSessionTokenAndMessage() {
            session session = client.login(Login("qwerty"), out authToken token, out string loginReturn);
            Assert.False(string.IsNullOrEmpty(session.id) || string.IsNullOrEmpty(token.id) || string.IsNullOrEmpty(loginReturn));
            Assert.Throws<FaultException<AuthenticationException>>(() => Login("wrong", out token));
        }
        
        [Fact]
        public async System.Threading.Tasks.Task LoginAsyncHandsBackSessionTokenAndMessage() {
            loginResponse response = await client.loginAsync(Login("qwerty"));
            Assert.False(string.IsNullOrEmpty(response.session?.id) || string.IsNullOrEmpty(response.authToken?.id) || string.IsNullOrEmpty(response.loginReturn));
            await Assert.ThrowsAsync<FaultException<AuthenticationException>>(() => client.loginAsync(Login("wrong")));
        }
        
        [Fact]
        public void LogoutEndsTheSession() {
            session session = Login("qwerty", out authToken token);
            Assert.NotEmpty(client.logout(session, token, "TEST1"));
            // Logout removed the session on the server, so the old session and token fail at the
            // session lookup, before the token is compared.
            Assert.Throws<FaultException<SessionException>>(() => Execute(session, token));
        }
        
        [Fact]
        public void ChangePasswordInSessionReplacesThePassword() {
            session session = Login("qwerty", out authToken token);
            // The repeat differs in its last letter, so the change is refused as input error and
            // the password stays qwerty for the next call.
            Assert.Throws<FaultException<InputException>>(() => client.changePassword(session, token, new changePasswordParams { oldPassword = "qwerty", newPassword = "asdfgh", newPasswordRepeat = "asdfgj" }));
            Assert.NotEmpty(client.changePassword(session, token, new changePasswordParams { oldPassword = "qwerty", newPassword = "asdfgh", newPasswordRepeat = "asdfgh" }));
            // This has no assert; the login succeeds only if the change took effect, and a fault
            // would fail the test.
            Login("asdfgh", out token);
            Assert.Throws<FaultException<AuthenticationException>>(() => Login("qwerty", out token));
        }
        
        [Fact]
        public void ChangePasswordWithoutSessionReplacesThePassword() {
            // A wrong old password fails authentication before the new password is even checked.
            Assert.Throws<FaultException<AuthenticationException>>(() => client.changePasswordLog(new changePasswordParams { credentials = Credentials(), oldPassword = "wrong", newPassword = "asdfgh", newPasswordRepeat = "asdfgh" }));
            Assert.NotEmpty(client.changePasswordLog(new changePasswordParams { credentials = Credentials(), oldPassword = "qwerty", newPassword = "asdfgh", newPasswordRepeat = "asdfgh" }));
            Login("asdfgh", out authToken token);
        }
        
        [Fact]
        public void ExecuteServiceAnswersWithLocationAndPayload() {
            session session = Login("qwerty", out authToken token);
            Service answer = Execute(session, token);
            Assert.Equal("query", answer.location.localname);
            Assert.Equal("<query xmlns=\"urn:test\">42</query>", answer.payload.textload.OuterXml);
            // The session is still live, but the token does not match the one stored for it, so
            // the fault is the token error, not the session error.
            Assert.Throws<FaultException<AuthTokenException>>(() => Execute(session, new authToken { id = "wrong" }));
        }
    }
}

#pragma warning restore 1591
