// Stands in for the TweetSharp library: the client info, the result of a request and what is read from it.
using System;
using System.Text;
using System.Xml;
using System.Runtime.Serialization.Json;
using Dimebrain.TweetSharp.Fluent;
using Dimebrain.TweetSharp.Model;

namespace Dimebrain.TweetSharp
{
    public class TwitterClientInfo
    {
        public string ClientName { get; set; }
        public string ClientUrl { get; set; }
        public string ClientVersion { get; set; }

        public TwitterRequest CreateRequest()
        {
            return FluentTwitter.CreateRequest(this);
        }
    }
}

namespace Dimebrain.TweetSharp.Core.OAuth
{
    public class OAuthToken
    {
        public string Token { get; set; }
        public string TokenSecret { get; set; }
        public string ScreenName { get; set; }
    }
}

namespace Dimebrain.TweetSharp.Model
{
    public class TwitterUser
    {
        public long Id { get; set; }
        public string ScreenName { get; set; }
        public string Name { get; set; }
        public string ProfileImageUrl { get; set; }
        public string Location { get; set; }
        public int FollowersCount { get; set; }
    }

    public class TwitterError
    {
        public string ErrorMessage { get; set; }
    }
}

namespace Dimebrain.TweetSharp.Core.Web.Query
{
    public class WebQueryResult
    {
        public WebQueryResult(string response)
        {
            Response = response;
        }

        // The body as the service sent it, whatever the status code.
        public string Response { get; private set; }

        // The user the body holds (XML <user> or a JSON object with a screen_name), else null.
        public TwitterUser AsUser()
        {
            XmlElement e = root();
            if (e == null || e["screen_name"] == null || e["error"] != null)
            {
                return null;
            }
            long id;
            int followers;
            long.TryParse(text(e, "id"), out id);
            int.TryParse(text(e, "followers_count"), out followers);
            return new TwitterUser
            {
                Id = id,
                ScreenName = text(e, "screen_name"),
                Name = text(e, "name"),
                ProfileImageUrl = text(e, "profile_image_url"),
                Location = text(e, "location"),
                FollowersCount = followers
            };
        }

        // The service's error (<hash><error>..</error></hash> or {"error": ..}), else null.
        public TwitterError AsError()
        {
            XmlElement e = root();
            return e == null || e["error"] == null ? null : new TwitterError { ErrorMessage = text(e, "error") };
        }

        private static string text(XmlElement e, string name)
        {
            return e[name] == null ? "" : e[name].InnerText;
        }

        private XmlElement root()
        {
            var doc = new XmlDocument();
            try
            {
                if (Response.TrimStart().StartsWith("{"))
                {
                    doc.Load(JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(Response), XmlDictionaryReaderQuotas.Max));
                }
                else
                {
                    doc.LoadXml(Response);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return doc.DocumentElement;
        }
    }
}
