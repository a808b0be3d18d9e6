// Stands in for the TweetSharp library: the fluent request that turns each call chain into one HTTP request to the service.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Dimebrain.TweetSharp.Core.OAuth;
using Dimebrain.TweetSharp.Core.Web.Query;
using Dimebrain.TweetSharp.Fluent.Services;

namespace Dimebrain.TweetSharp.Fluent.Services
{
    public enum ShortenUrlServiceProvider
    {
        TinyUrl,
        BitLy,
        IsGd,
        TrIm
    }

    public enum SendPhotoServiceProvider
    {
        TwitPic,
        yFrog
    }
}

namespace Dimebrain.TweetSharp.Fluent
{
    public static class FluentTwitter
    {
        // Base address of the service, ending in '/'.
        public static string ServiceUrl = ConfigurationManager.AppSettings["serviceUrl"];

        public static TwitterRequest CreateRequest(TwitterClientInfo clientInfo)
        {
            return new TwitterRequest(clientInfo);
        }
    }

    // One class for the whole chain: each call records the path, method and values; Request() sends them.
    public class TwitterRequest
    {
        private readonly string userAgent;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private string auth, path = "", method = "GET", format = ".json", photoFile;
        private int page, count, status;
        private ShortenUrlServiceProvider? shortener;
        private SendPhotoServiceProvider photoProvider;

        public TwitterRequest(TwitterClientInfo clientInfo)
        {
            userAgent = clientInfo == null ? "TweetSharp" : clientInfo.ClientName + "/" + clientInfo.ClientVersion;
        }

        public TwitterRequest Authentication { get { return this; } }
        public TwitterRequest Configuration { get { return this; } }
        public TwitterRequest Statuses() { return this; }
        public TwitterRequest DirectMessages() { return this; }
        public TwitterRequest Favorites() { return this; }
        public TwitterRequest Users() { return this; }
        public TwitterRequest Friendships() { return this; }
        public TwitterRequest Account() { return this; }
        public TwitterRequest Search() { return this; }
        public TwitterRequest Query() { return this; }
        public TwitterRequest Trends() { return this; }
        public TwitterRequest Lists() { return this; }
        public TwitterRequest Photos() { return this; }
        /// <summary>
        /// This is a no-op in this stub, unlike TweetSharp, where it switches the request to POST;
        /// here the verb comes only from the last endpoint call.
        /// </summary>
        public TwitterRequest UsingHttpPost() { return this; }

        /// <summary>
        /// Only the consumer key and token go into the header here: both secrets are ignored and no
        /// signature, nonce or timestamp is made, whereas OAuth 1.0a requests as TweetSharp sends
        /// them are signed with the consumer and token secrets. An empty token sets auth to an
        /// empty string, which Request then refuses.
        /// </summary>
        public TwitterRequest AuthenticateWith(string consumerKey, string consumerSecret, string token, string tokenSecret)
        {
            auth = string.IsNullOrEmpty(token) ? "" : "OAuth oauth_consumer_key=\"" + consumerKey + "\", oauth_token=\"" + token + "\"";
            return this;
        }

        public TwitterRequest AuthenticateAs(string username, string password)
        {
            auth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
            return this;
        }

        // xAuth sign-in: the token and secret for a user name and password; throws with the body when refused.
        public OAuthToken GetAccessToken(string consumerKey, string consumerSecret, string username, string password)
        {
            // As with AuthenticateWith, no OAuth signature is added here and the consumer key and
            // secret go unused; the xAuth fields are sent as a plain form body.
            string reply = send("POST", url("oauth/access_token"), null, "application/x-www-form-urlencoded",
                Encoding.UTF8.GetBytes(encode(new Dictionary<string, string> { { "x_auth_username", username }, { "x_auth_password", password }, { "x_auth_mode", "client_auth" } })));
            if (status != 200)
            {
                throw new Exception(reply);
            }
            var answer = HttpUtility.ParseQueryString(reply);
            return new OAuthToken { Token = answer["oauth_token"], TokenSecret = answer["oauth_token_secret"], ScreenName = answer["screen_name"] };
        }

        public TwitterRequest UseUrlShortening(ShortenUrlServiceProvider provider)
        {
            shortener = provider;
            return this;
        }

        public TwitterRequest PostPhoto(string file, SendPhotoServiceProvider provider)
        {
            photoFile = file;
            photoProvider = provider;
            return this;
        }

        public TwitterRequest AsXml() { format = ".xml"; return this; }
        public TwitterRequest AsAtom() { format = ".atom"; return this; }

        // Skip is the page number, Take the count.
        public TwitterRequest Skip(int n) { page = n; return this; }
        public TwitterRequest Take(int n) { count = n; return this; }

        public TwitterRequest OnHomeTimeline() { return call("GET", "statuses/home_timeline"); }
        public TwitterRequest OnPublicTimeline() { return call("GET", "statuses/public_timeline"); }
        public TwitterRequest Mentions() { return call("GET", "statuses/mentions"); }
        public TwitterRequest OnUserTimeline() { return call("GET", "statuses/user_timeline"); }
        public TwitterRequest For(string user) { return call(method, path, "screen_name", user); }
        public TwitterRequest Show(long id) { return call("GET", "statuses/show/" + id); }
        public TwitterRequest Update(string text) { return call("POST", "statuses/update", "status", text); }
        public TwitterRequest InReplyToStatus(long id) { return call(method, path, "in_reply_to_status_id", id.ToString()); }
        public TwitterRequest Destroy(long id) { return call("POST", "statuses/destroy/" + id); }
        public TwitterRequest Retweet(long id) { return call("POST", "statuses/retweet/" + id); }
        public TwitterRequest RetweetedToMe() { return call("GET", "statuses/retweeted_to_me"); }
        public TwitterRequest RetweetsOfMe() { return call("GET", "statuses/retweets_of_me"); }
        public TwitterRequest RetweetedByMe() { return call("GET", "statuses/retweeted_by_me"); }

        public TwitterRequest Received() { return call("GET", "direct_messages"); }
        public TwitterRequest Sent() { return call("GET", "direct_messages/sent"); }

        public TwitterRequest GetFavorites() { return call("GET", "favorites"); }
        public TwitterRequest Favorite(long id) { return call("POST", "favorites/create/" + id); }
        public TwitterRequest Unfavorite(long id) { return call("POST", "favorites/destroy/" + id); }

        public TwitterRequest GetFriends() { return call("GET", "statuses/friends"); }
        public TwitterRequest GetFollowers() { return call("GET", "statuses/followers"); }
        public TwitterRequest ShowProfileFor(string user) { return call("GET", "users/show", "screen_name", user); }

        public TwitterRequest Verify(string userA) { return call("GET", "friendships/exists", "user_a", userA); }
        public TwitterRequest IsFriendsWith(string userB) { return call(method, path, "user_b", userB); }
        public TwitterRequest Befriend(string user) { return call("POST", "friendships/create", "screen_name", user); }
        public TwitterRequest WithNotifications() { return call(method, path, "follow", "true"); }
        public TwitterRequest Destroy(string user) { return call("POST", "friendships/destroy", "screen_name", user); }

        public TwitterRequest VerifyCredentials() { return call("GET", "account/verify_credentials"); }
        public TwitterRequest GetRateLimitStatus() { return call("GET", "account/rate_limit_status"); }

        public TwitterRequest Containing(string text) { return call("GET", "search", "q", text); }
        public TwitterRequest ContainingHashTag(string tag) { return call("GET", "search", "q", "#" + tag.TrimStart('#')); }
        public TwitterRequest ReferencingUser(string user) { return call("GET", "search", "q", "@" + user); }
        public TwitterRequest Current() { return call("GET", "trends/current"); }
        public TwitterRequest Weekly() { return call("GET", "trends/weekly"); }

        public TwitterRequest GetListsBy(string user) { return call("GET", user + "/lists"); }
        public TwitterRequest GetSubscriptions(string user) { return call("GET", user + "/lists/subscriptions"); }
        public TwitterRequest GetMemberships(string user) { return call("GET", user + "/lists/memberships"); }
        public TwitterRequest GetStatuses(string owner, string listId) { return call("GET", owner + "/lists/" + listId + "/statuses"); }
        public TwitterRequest Follow(string owner, string listId) { return call("POST", owner + "/" + listId + "/subscribers"); }
        public TwitterRequest Unfollow(string owner, string listId) { return call("DELETE", owner + "/" + listId + "/subscribers"); }
        public TwitterRequest IsUserFollowerOf(string owner, long listId, long userId) { return call("GET", owner + "/" + listId + "/subscribers/" + userId); }
        public TwitterRequest AddMemberTo(string user, long listId, long userId) { return call("POST", user + "/" + listId + "/members", "id", userId.ToString()); }
        public TwitterRequest DeleteList(string owner, string listId) { return call("DELETE", owner + "/lists/" + listId); }

        public TwitterRequest CreateList(string user, string name, string description, bool isPublic)
        {
            return call("POST", user + "/lists", "name", name, "description", description, "mode", isPublic ? "public" : "private");
        }

        // Sends the request; the result holds the body whatever the status. Throws only when it can't be made.
        public WebQueryResult Request()
        {
            if (auth == "")
            {
                throw new Exception("You must specify a token");
            }
            var all = new Dictionary<string, string>(values);
            if (all.ContainsKey("status"))
            {
                all["status"] = prepareStatus(all["status"]);
            }
            if (page > 0)
            {
                all["page"] = page.ToString();
            }
            if (count > 0)
            {
                all[path == "search" ? "rpp" : path.EndsWith("/statuses") && path.Contains("/lists/") ? "per_page" : "count"] = count.ToString();
            }
            string query = encode(all), address = url(path + format);
            if (method == "POST")
            {
                return new WebQueryResult(send(method, address, auth, "application/x-www-form-urlencoded", Encoding.UTF8.GetBytes(query)));
            }
            return new WebQueryResult(send(method, query == "" ? address : address + "?" + query, auth, null, null));
        }

        private TwitterRequest call(string method, string path, params string[] pairs)
        {
            this.method = method;
            this.path = path;
            for (int i = 0; i < pairs.Length; i += 2)
            {
                values[pairs[i]] = pairs[i + 1];
            }
            return this;
        }

        // Shortens each URL of the text with the chosen service, then adds the uploaded photo's URL.
        private string prepareStatus(string text)
        {
            // URL shortening and photo upload go to the configured service's shorten and upload
            // paths instead of to the named providers themselves; the provider name only picks the
            // path. A failed shorten keeps the original URL, while a failed upload throws with the
            // reply body.
            if (shortener != null)
            {
                text = Regex.Replace(text, @"https?://\S+", m =>
                {
                    string shortUrl = send("GET", url("shorten/" + shortener.ToString().ToLowerInvariant() + "?url=" + Uri.EscapeDataString(m.Value)), null, null, null).Trim();
                    return status == 200 && shortUrl != "" ? shortUrl : m.Value;
                });
            }
            if (photoFile != null)
            {
                string boundary = "----" + Guid.NewGuid().ToString("N");
                string type = "image/" + Path.GetExtension(photoFile).TrimStart('.').ToLowerInvariant().Replace("jpg", "jpeg");
                byte[] body = Encoding.UTF8.GetBytes("--" + boundary + "\r\nContent-Disposition: form-data; name=\"media\"; filename=\"" + Path.GetFileName(photoFile) + "\"\r\nContent-Type: " + type + "\r\n\r\n")
                    .Concat(File.ReadAllBytes(photoFile)).Concat(Encoding.UTF8.GetBytes("\r\n--" + boundary + "--\r\n")).ToArray();
                string reply = send("POST", url(photoProvider.ToString().ToLowerInvariant() + "/api/upload"), auth, "multipart/form-data; boundary=" + boundary, body);
                string photoUrl = HttpUtility.HtmlDecode(Regex.Match(reply, "<mediaurl>(.*?)</mediaurl>").Groups[1].Value);
                if (status != 200 || photoUrl == "")
                {
                    throw new Exception(reply);
                }
                text = text.TrimEnd() + " " + photoUrl;
            }
            return text;
        }

        private static string url(string relative)
        {
            return FluentTwitter.ServiceUrl.TrimEnd('/') + "/" + relative;
        }

        private static string encode(Dictionary<string, string> pairs)
        {
            return string.Join("&", pairs.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
        }

        private string send(string verb, string address, string authorization, string contentType, byte[] body)
        {
            var request = (HttpWebRequest)WebRequest.Create(address);
            request.Method = verb;
            request.Proxy = null;
            request.UserAgent = userAgent;
            if (!string.IsNullOrEmpty(authorization))
            {
                request.Headers["Authorization"] = authorization;
            }
            if (body != null)
            {
                request.ContentType = contentType;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                status = (int)response.StatusCode;
                return reader.ReadToEnd();
            }
        }
    }
}
