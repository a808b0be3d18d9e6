// Stands in for the Facebook client library: the status copy and the sign-in that it needs, made
// against the Facebook part of the service stand-in.
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace Facebook.Service
{
    public class FacebookService
    {
        public static string ServiceUrl = ConfigurationManager.AppSettings["serviceUrl"];

        public FacebookService(string apiKey, string secret, string sessionKey, string userId, object host)
        {
            Users = new UsersService(secret, sessionKey, userId);
        }

        public UsersService Users { get; private set; }

        // Signs in with the account's e-mail and password; the answer holds uid, session_key and secret.
        public static NameValueCollection Connect(string email, string password)
        {
            string answer = post("facebook/auth", new NameValueCollection { { "email", email }, { "password", password } });
            NameValueCollection session = new NameValueCollection();
            foreach (string pair in answer.Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                session[parts[0]] = parts.Length > 1 ? System.Uri.UnescapeDataString(parts[1]) : "";
            }
            return session;
        }

        internal static string post(string path, NameValueCollection values)
        {
            using (WebClient client = new WebClient())
            {
                return Encoding.UTF8.GetString(client.UploadValues(ServiceUrl + path, values));
            }
        }
    }

    public class UsersService
    {
        private readonly string secret, sessionKey, userId;

        internal UsersService(string secret, string sessionKey, string userId)
        {
            this.secret = secret;
            this.sessionKey = sessionKey;
            this.userId = userId;
        }

        public void SetStatus(string status, bool includesVerb)
        {
            FacebookService.post("facebook/status", new NameValueCollection { { "uid", userId }, { "session_key", sessionKey }, { "secret", secret }, { "status", status } });
        }
    }
}
