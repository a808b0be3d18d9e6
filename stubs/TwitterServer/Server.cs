// Stands in for the microblogging service (REST API, search, trends, photo hosts, URL shorteners, Facebook) on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace TwitterServer
{
    public class Server
    {
        public State State;
        public int HourlyLimit;
        public string Url;
        private HttpListener listener;
        private long statusSeq, messageSeq, listSeq, photoSeq;
        // Per request (requests are answered one at a time, holding the lock on State).
        private int code;
        private string type, location, request;
        private User me;
        private static readonly Encoding latin1 = Encoding.GetEncoding(28591);
        private static readonly string[] shorteners = { "tinyurl", "bitly", "isgd", "trim" };
        private static readonly byte[] placeholder = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAIAAADYYG7QAAAAO0lEQVR42u3OQQ0AAAgEoOsfwRzGMJQtnA82ApDqeSVCQkJCQkJCQkJCQkJCQkJCQkJCQkJCQkJCQncWWqbrD03u+XAAAAAASUVORK5CYII=");

        public Server(string seedPath, int hourlyLimit)
        {
            State = new State(seedPath);
            HourlyLimit = hourlyLimit;
        }

        // mono TwitterServer.exe [--port N] [--seed FILE] [--limit N]
        public static void Main(string[] args)
        {
            int port = 8770, limit = 150;
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--seed") seed = args[i + 1];
                else if (args[i] == "--limit") limit = int.Parse(args[i + 1]);
            }
            Server server = new Server(seed, limit);
            server.Start(port);
            Console.WriteLine("Serving " + seed + " at " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }

        // Port 0 takes a free loopback port.
        public void Start(int port)
        {
            if (port == 0)
            {
                TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
            }
            Url = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext c;
                    try { c = listener.GetContext(); } catch { return; }
                    handle(c);
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void handle(HttpListenerContext c)
        {
            object body;
            lock (State)
            {
                code = 200;
                type = "application/xml; charset=utf-8";
                location = null;
                me = null;
                try { body = answer(c.Request); }
                catch (Exception e) { body = error(500, e.Message); }
            }
            byte[] bytes = body as byte[] ?? Encoding.UTF8.GetBytes(body is XElement ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + ((XElement)body).ToString(SaveOptions.DisableFormatting) : (string)body);
            try
            {
                c.Response.StatusCode = code;
                c.Response.ContentType = type;
                if (location != null) c.Response.RedirectLocation = location;
                c.Response.ContentLength64 = bytes.Length;
                c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                c.Response.Close();
            }
            catch { }
        }

        private object answer(HttpListenerRequest r)
        {
            request = r.Url.AbsolutePath;
            string p = Uri.UnescapeDataString(request).Trim('/'), m = r.HttpMethod, ext = "";
            int dot = p.LastIndexOf('.');
            if (dot > p.LastIndexOf('/'))
            {
                ext = p.Substring(dot);
                p = p.Substring(0, dot);
            }
            string[] s = p.Split('/');
            MemoryStream raw = new MemoryStream();
            r.InputStream.CopyTo(raw);
            NameValueCollection q = HttpUtility.ParseQueryString(r.Url.Query);
            if (!(r.ContentType ?? "").StartsWith("multipart")) q.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(raw.ToArray())));

            // Needing no user: sign-in, pictures, photos, short links, Facebook.
            if (p == "oauth/access_token")
            {
                // The user name and password are matched directly, with no check of a consumer key
                // or a request signature, unlike the real xAuth exchange, which needs a signed
                // request from a registered client.
                User u = State.Users.FirstOrDefault(x => same(x.ScreenName, q["x_auth_username"]) && x.Password == q["x_auth_password"]);
                return text(u == null ? 401 : 200, u == null ? "Invalid user name or password" : "oauth_token=" + u.Token + "&oauth_token_secret=" + u.Secret + "&user_id=" + u.Id + "&screen_name=" + u.ScreenName);
            }
            if (s.Length == 2 && s[0] == "images")
            {
                type = "image/png";
                // Every known user gets the same fixed placeholder PNG, unlike the real service,
                // which serves the picture each user uploaded.
                return ext == ".png" && State.FindUser(s[1]) != null ? placeholder : (object)error(404, "Not found");
            }
            // A photo at <provider>/<id>, or its thumbnail at <provider>/show/thumb/<id>.
            if ((s.Length == 2 || s.Length == 4 && s[1] == "show" && s[2] == "thumb") && (s[0] == "twitpic" || s[0] == "yfrog") && m == "GET")
            {
                // The thumbnail path returns the stored photo unchanged, unlike the real photo
                // hosts, which serve a scaled-down thumbnail.
                Photo ph = State.Photos.FirstOrDefault(x => x.Provider == s[0] && x.Id == s[s.Length - 1]);
                if (ph == null) return error(404, "Not found");
                type = ph.ContentType;
                return ph.Data;
            }
            if (s.Length == 3 && s[0] == "s")
            {
                ShortLink l = State.ShortLinks.FirstOrDefault(x => x.Provider == s[1] && x.Code == s[2]);
                if (l == null) return error(404, "Not found");
                location = l.Url;
                return text(301, l.Url);
            }
            if (s[0] == "facebook") return facebook(s, m, q);

            me = auth(r.Headers["Authorization"]);
            if (me == null && s[0] != "shorten") return error(401, "Could not authenticate you.");
            if (me != null && p != "account/rate_limit_status")
            {
                List<DateTime> calls = this.calls();
                if (calls.Count >= HourlyLimit) return error(400, "Rate limit exceeded. Clients may not make more than " + HourlyLimit + " requests per hour.");
                calls.Add(DateTime.UtcNow);
            }
            if (s.Length == 2 && s[0] == "shorten" && shorteners.Contains(s[1]) && q["url"] != null)
            {
                ShortLink l = State.ShortLinks.FirstOrDefault(x => x.Provider == s[1] && x.Url == q["url"]);
                if (l == null) State.ShortLinks.Add(l = new ShortLink { Provider = s[1], Url = q["url"], Code = (State.ShortLinks.Count + 1).ToString() });
                return text(200, Url + "s/" + s[1] + "/" + l.Code);
            }
            // The public timeline, search and trends all need an authenticated user here and count
            // against the hourly limit, unlike the real service, which answers them without
            // authentication.
            if (me == null) return error(401, "Could not authenticate you.");

            IEnumerable<Status> all = State.Statuses;
            switch (p)
            {
                case "statuses/home_timeline": return page(all.Where(x => x.UserId == me.Id || me.Follows.Contains(x.UserId)), q, "count");
                case "statuses/public_timeline": return page(publicStatuses(), q, "count");
                case "statuses/mentions": return page(all.Where(x => x.RetweetOf == 0 && mentions(x.Text, me.ScreenName)), q, "count");
                case "statuses/user_timeline": return who(q) == null ? error(404, "Not found") : page(all.Where(x => x.UserId == who(q).Id), q, "count");
                case "statuses/retweeted_to_me": return page(all.Where(x => x.RetweetOf != 0 && me.Follows.Contains(x.UserId)), q, "count");
                case "statuses/retweets_of_me": return page(all.Where(x => x.UserId == me.Id && x.RetweetOf == 0 && all.Any(y => y.RetweetOf == x.Id)), q, "count");
                case "statuses/retweeted_by_me": return page(all.Where(x => x.UserId == me.Id && x.RetweetOf != 0), q, "count");
                case "statuses/update" when m == "POST": return update(q);
                case "statuses/friends": return who(q) == null ? error(404, "Not found") : users(State.Users.Where(x => who(q).Follows.Contains(x.Id)));
                case "statuses/followers": return who(q) == null ? error(404, "Not found") : users(State.Users.Where(x => x.Follows.Contains(who(q).Id)));
                case "direct_messages": return messages(State.Messages.Where(x => x.RecipientId == me.Id), q);
                case "direct_messages/sent": return messages(State.Messages.Where(x => x.SenderId == me.Id), q);
                case "favorites": return page(all.Where(x => State.Favourites.Any(v => v.UserId == me.Id && v.StatusId == x.Id)), q, "count");
                case "users/show": return who(q) == null ? error(404, "Not found") : user(who(q), true);
                case "account/verify_credentials": return user(me, true);
                case "account/rate_limit_status": return rateLimit();
                case "search": return search(q);
                case "trends/current": return trends(60);
                case "trends/weekly": return trends(7 * 24 * 60);
                case "twitpic/api/upload" when m == "POST":
                case "yfrog/api/upload" when m == "POST": return upload(s[0], r.ContentType, raw.ToArray());
                case "friendships/exists":
                    User a = State.FindUser(q["user_a"]), b = State.FindUser(q["user_b"]);
                    return a == null || b == null ? error(404, "Not found") : new XElement("friends", a.Follows.Contains(b.Id));
                case "friendships/create" when m == "POST":
                case "friendships/destroy" when m == "POST":
                    User f = who(q);
                    bool follows = f != null && me.Follows.Contains(f.Id), create = p.EndsWith("create");
                    if (f == null) return error(404, "Not found");
                    if (create && (follows || f == me)) return error(403, "Could not follow user: " + f.ScreenName + " is already on your list.");
                    if (!create && !follows) return error(403, "You are not friends with the specified user.");
                    if (create) me.Follows.Add(f.Id); else me.Follows.Remove(f.Id);
                    return user(f, false);
            }
            if (s.Length == 3 && (p.StartsWith("statuses/") || p.StartsWith("favorites/")))
            {
                Status st = State.Find(number(s[2]));
                string act = (m == "POST" ? "" : m + " ") + s[0] + "/" + s[1];
                if (st == null && (act == "GET statuses/show" || m == "POST")) return error(404, "No status found with that ID.");
                switch (act)
                {
                    case "GET statuses/show": return status(st, true);
                    case "statuses/destroy":
                        if (st.UserId != me.Id) return error(403, "You may not delete another user's status.");
                        XElement gone = status(st, true);
                        State.Statuses.RemoveAll(x => x == st || x.RetweetOf == st.Id);
                        State.Favourites.RemoveAll(x => x.StatusId == st.Id);
                        return gone;
                    case "statuses/retweet":
                        st = State.Find(st.RetweetOf) ?? st;
                        if (st.UserId == me.Id || State.FindUser(st.UserId.ToString()).Protected || all.Any(x => x.UserId == me.Id && x.RetweetOf == st.Id))
                        {
                            return error(403, "sharing is not permissable for this status (Share validations failed)");
                        }
                        return status(State.Add(next(ref statusSeq, all.Select(x => x.Id)), me.Id, "", q["source"] ?? "web", 0, st.Id, null, DateTime.UtcNow), true);
                    case "favorites/create":
                    case "favorites/destroy":
                        State.Favourites.RemoveAll(x => x.UserId == me.Id && x.StatusId == st.Id);
                        if (s[1] == "create") State.Favourites.Add(new Favourite { UserId = me.Id, StatusId = st.Id });
                        return status(st, true);
                }
            }
            return lists(s, m, q);
        }

        private object lists(string[] s, string m, NameValueCollection q)
        {
            User u = State.FindUser(s[0]);
            if (u == null || s.Length < 2) return error(404, "Not found");
            if (s.Length == 2 && s[1] == "lists" && m == "POST")
            {
                if (u != me) return error(403, "You may not create a list for another user.");
                if (string.IsNullOrWhiteSpace(q["name"])) return error(400, "A list must have a name.");
                UserList created = new UserList { Id = next(ref listSeq, State.Lists.Select(x => x.Id)), OwnerId = me.Id, Name = q["name"] ?? "",
                    Description = q["description"] ?? "", Mode = q["mode"] == "private" ? "private" : "public" };
                State.Lists.Add(created);
                return list(created);
            }
            if (s.Length == 2 && s[1] == "lists") return lists(State.Lists.Where(x => x.OwnerId == u.Id));
            if (s.Length == 3 && s[1] == "lists" && s[2] == "subscriptions") return lists(State.Lists.Where(x => x.Subscribers.Contains(u.Id)));
            if (s.Length == 3 && s[1] == "lists" && s[2] == "memberships") return lists(State.Lists.Where(x => x.Members.Contains(u.Id)));
            UserList l = s.Length < 3 || s.Length > 4 ? null : State.Lists.FirstOrDefault(x => x.OwnerId == u.Id && x.Id == number(s[s[1] == "lists" ? 2 : 1]));
            if (l == null) return error(404, "Not found");
            string route = m + " " + (s[1] == "lists" ? "lists/ID" + (s.Length > 3 ? "/" + s[3] : "") : "ID/" + s[2] + (s.Length > 3 ? "/USER" : ""));
            switch (route)
            {
                case "GET lists/ID/statuses": return page(State.Statuses.Where(x => l.Members.Contains(x.UserId)), q, "per_page");
                case "DELETE lists/ID":
                    if (u != me) return error(403, "You may not delete another user's list.");
                    State.Lists.Remove(l);
                    return list(l);
                case "POST ID/subscribers":
                case "DELETE ID/subscribers":
                    l.Subscribers.Remove(me.Id);
                    if (m == "POST") l.Subscribers.Add(me.Id);
                    return list(l);
                case "GET ID/subscribers/USER":
                    User sub = State.FindUser(s[3]);
                    return sub != null && l.Subscribers.Contains(sub.Id) ? user(sub, false) : error(404, "The specified user is not a subscriber of this list");
                case "POST ID/members":
                    User member = State.FindUser(q["id"]);
                    if (u != me) return error(403, "You may not add members to another user's list.");
                    if (member == null) return error(404, "Not found");
                    if (!l.Members.Contains(member.Id)) l.Members.Add(member.Id);
                    return list(l);
            }
            return error(404, "Not found");
        }

        private object update(NameValueCollection q)
        {
            string t = (q["status"] ?? "").Trim();
            Match d = Regex.Match(t, @"^d\s+@?(\w+)\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (d.Success)
            {
                User to = State.FindUser(d.Groups[1].Value);
                if (to == null || !to.Follows.Contains(me.Id)) return error(403, "You cannot send messages to users who are not following you.");
                Message dm = new Message { Id = next(ref messageSeq, State.Messages.Select(x => x.Id)), SenderId = me.Id, RecipientId = to.Id, Text = d.Groups[2].Value, CreatedAt = DateTime.UtcNow };
                State.Messages.Add(dm);
                return message(dm);
            }
            // Only an empty status is refused: there is no 140-character limit and no
            // duplicate-status check, unlike the real service, which enforces both.
            if (t == "") return error(403, "Status is empty.");
            return status(State.Add(next(ref statusSeq, State.Statuses.Select(x => x.Id)), me.Id, t, q["source"] ?? "web", number(q["in_reply_to_status_id"]), 0, null, DateTime.UtcNow), true);
        }

        private object upload(string provider, string contentType, byte[] raw)
        {
            int b = (contentType ?? "").IndexOf("boundary=");
            string boundary = b < 0 ? null : "--" + contentType.Substring(b + 9).Trim('"');
            foreach (string part in b < 0 ? new string[0] : latin1.GetString(raw).Split(new[] { boundary }, StringSplitOptions.None))
            {
                int h = part.IndexOf("\r\n\r\n");
                if (h < 0 || !part.Substring(0, h).Contains("name=\"media\"")) continue;
                Match ct = Regex.Match(part.Substring(0, h), @"Content-Type:\s*(\S+)", RegexOptions.IgnoreCase);
                string data = part.Substring(h + 4);
                Photo ph = new Photo { Id = next(ref photoSeq, new long[0]).ToString(), Provider = provider, ContentType = ct.Success ? ct.Groups[1].Value : "application/octet-stream",
                    Data = latin1.GetBytes(data.EndsWith("\r\n") ? data.Substring(0, data.Length - 2) : data) };
                State.Photos.Add(ph);
                return new XElement("rsp", new XAttribute("stat", "ok"), new XElement("mediaid", ph.Id), new XElement("mediaurl", Url + provider + "/" + ph.Id));
            }
            return error(400, "No media was sent.");
        }

        private object facebook(string[] s, string m, NameValueCollection q)
        {
            type = "text/plain";
            User u = s.Length != 2 ? null : s[1] == "auth" ? State.Users.FirstOrDefault(x => same(x.Email, q["email"]) && x.Password == q["password"]) : State.FindUser(q["uid"]);
            if (s.Length == 2 && s[1] == "auth")
            {
                return text(u == null ? 401 : 200, u == null ? "Invalid email or password" : "uid=" + u.Id + "&session_key=" + u.Token + "-fb&secret=" + u.Secret + "-fb");
            }
            if (s.Length == 2 && s[1] == "status" && m == "GET")
            {
                return u == null ? error(404, "Not found") : new XElement("statuses", new XAttribute("type", "array"), State.FacebookStatuses.Where(x => x.Uid == u.Id).Reverse()
                    .Select(x => new XElement("status", new XElement("uid", x.Uid), new XElement("message", x.Text), new XElement("created_at", date(x.CreatedAt)))));
            }
            if (s.Length == 2 && s[1] == "status")
            {
                if (u == null || q["session_key"] != u.Token + "-fb" || q["secret"] != u.Secret + "-fb") return text(401, "Invalid session");
                State.FacebookStatuses.Add(new FacebookStatus { Uid = u.Id, Text = q["status"] ?? "", CreatedAt = DateTime.UtcNow });
                return "ok";
            }
            return error(404, "Not found");
        }

        private XElement search(NameValueCollection q)
        {
            XNamespace a = "http://www.w3.org/2005/Atom";
            string words = (q["q"] ?? "").Trim();
            IEnumerable<Status> hits = publicStatuses().Where(x => words != "" && words.Split(' ').All(w => Regex.IsMatch(x.Text, @"(?<!\w)" + Regex.Escape(w) + @"(?!\w)", RegexOptions.IgnoreCase)));
            int n = number(q["rpp"], 15);
            type = "application/atom+xml; charset=utf-8";
            return new XElement(a + "feed", new XElement(a + "id", "tag:search.twitter.com,2005:search/" + words), new XElement(a + "title", words + " - Search"),
                new XElement(a + "updated", iso(DateTime.UtcNow)),
                hits.OrderByDescending(x => x.Id).Skip((number(q["page"], 1) - 1) * n).Take(n).Select(x =>
                {
                    User u = State.FindUser(x.UserId.ToString());
                    return new XElement(a + "entry", new XElement(a + "id", "tag:search.twitter.com,2005:" + x.Id), new XElement(a + "published", iso(x.CreatedAt)),
                        new XElement(a + "link", new XAttribute("type", "text/html"), new XAttribute("rel", "alternate"), new XAttribute("href", Url + u.ScreenName + "/statuses/" + x.Id)),
                        new XElement(a + "title", x.Text), new XElement(a + "content", new XAttribute("type", "html"), HttpUtility.HtmlEncode(x.Text)),
                        new XElement(a + "updated", iso(x.CreatedAt)), new XElement(a + "link", new XAttribute("type", "image/png"), new XAttribute("rel", "image"), new XAttribute("href", picture(u))),
                        new XElement(a + "author", new XElement(a + "name", u.ScreenName), new XElement(a + "uri", Url + u.ScreenName)));
                }));
        }

        // The hashtags of the public statuses of the last minutes, most used first.
        private string trends(int minutes)
        {
            DateTime now = DateTime.UtcNow;
            IEnumerable<string> tags = publicStatuses().Where(x => x.RetweetOf == 0 && x.CreatedAt >= now.AddMinutes(-minutes))
                .SelectMany(x => Regex.Matches(x.Text, @"(?<!\w)#\w+").Cast<Match>().Select(t => t.Value.ToLowerInvariant()).Distinct())
                .GroupBy(t => t).OrderByDescending(g => g.Count()).ThenBy(g => g.Key).Take(10).Select(g => "{\"name\":\"" + g.Key + "\",\"query\":\"" + g.Key + "\"}");
            type = "application/json";
            return "{\"trends\":{\"" + now.ToString("yyyy-MM-dd HH:mm") + "\":[" + string.Join(",", tags) + "]},\"as_of\":" + unix(now) + "}";
        }

        private XElement rateLimit()
        {
            List<DateTime> calls = this.calls();
            DateTime reset = (calls.Count > 0 ? calls[0] : DateTime.UtcNow).AddHours(1);
            return new XElement("hash", new XElement("remaining-hits", new XAttribute("type", "integer"), Math.Max(0, HourlyLimit - calls.Count)),
                new XElement("hourly-limit", new XAttribute("type", "integer"), HourlyLimit),
                new XElement("reset-time-in-seconds", new XAttribute("type", "integer"), unix(reset)),
                new XElement("reset-time", new XAttribute("type", "datetime"), reset.ToString("yyyy-MM-dd'T'HH:mm:ss+00:00", CultureInfo.InvariantCulture)));
        }

        // The asking user's counted requests of the last hour.
        private List<DateTime> calls()
        {
            List<DateTime> c;
            if (!State.Calls.TryGetValue(me.Id, out c)) State.Calls[me.Id] = c = new List<DateTime>();
            c.RemoveAll(t => t < DateTime.UtcNow.AddHours(-1));
            return c;
        }

        private User auth(string header)
        {
            // An OAuth header is accepted on its oauth_token value alone, and the signature, nonce
            // and timestamp are never checked, unlike the real service, which rejects a request
            // whose signature does not verify.
            Match token = Regex.Match(header ?? "", "^OAuth .*oauth_token=\"([^\"]*)\"");
            if (token.Success) return State.Users.FirstOrDefault(u => u.Token == Uri.UnescapeDataString(token.Groups[1].Value));
            if (header == null || !header.StartsWith("Basic ")) return null;
            string[] np = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())).Split(new[] { ':' }, 2);
            return State.Users.FirstOrDefault(u => np.Length == 2 && same(u.ScreenName, np[0]) && u.Password == np[1]);
        }

        private User who(NameValueCollection q)
        {
            string n = q["screen_name"] ?? q["user_id"] ?? q["id"];
            return n == null ? me : State.FindUser(n);
        }

        private IEnumerable<Status> publicStatuses()
        {
            return State.Statuses.Where(x => !State.FindUser(x.UserId.ToString()).Protected);
        }

        private XElement page(IEnumerable<Status> src, NameValueCollection q, string countKey)
        {
            int n = number(q[countKey], 20);
            return new XElement("statuses", new XAttribute("type", "array"),
                src.OrderByDescending(x => x.Id).Skip((number(q["page"], 1) - 1) * n).Take(n).Select(x => status(x, true)).ToList());
        }

        private XElement messages(IEnumerable<Message> src, NameValueCollection q)
        {
            int n = number(q["count"], 20);
            return new XElement("direct-messages", new XAttribute("type", "array"), src.OrderByDescending(x => x.Id).Skip((number(q["page"], 1) - 1) * n).Take(n).Select(message).ToList());
        }

        private XElement users(IEnumerable<User> src)
        {
            return new XElement("users", new XAttribute("type", "array"), src.Select(x => user(x, false)).ToList());
        }

        private XElement lists(IEnumerable<UserList> src)
        {
            return new XElement("lists_list", new XElement("lists", src.Where(x => x.Mode == "public" || x.OwnerId == me.Id).Select(list).ToList()),
                new XElement("next_cursor", 0), new XElement("previous_cursor", 0));
        }

        private XElement status(Status x, bool withUser)
        {
            XNamespace g = "http://www.georss.org/georss";
            User replyTo = State.FindUser(x.InReplyToUserId.ToString());
            Status original = State.Find(x.RetweetOf);
            XElement e = new XElement("status", new XElement("created_at", date(x.CreatedAt)), new XElement("id", x.Id), new XElement("text", x.Text),
                new XElement("source", x.Source), new XElement("truncated", false), new XElement("in_reply_to_status_id", replyTo == null ? "" : x.InReplyToId.ToString()),
                new XElement("in_reply_to_user_id", replyTo == null ? "" : replyTo.Id.ToString()),
                new XElement("favorited", State.Favourites.Any(f => f.UserId == me.Id && f.StatusId == x.Id)),
                new XElement("in_reply_to_screen_name", replyTo == null ? "" : replyTo.ScreenName),
                new XElement("geo", x.Geo == null ? null : new object[] { new XAttribute(XNamespace.Xmlns + "georss", g), new XElement(g + "point", x.Geo) }));
            if (withUser) e.Add(user(State.FindUser(x.UserId.ToString()), false));
            if (withUser && original != null)
            {
                XElement rt = status(original, true);
                rt.Name = "retweeted_status";
                e.Add(rt);
            }
            return e;
        }

        private XElement user(User u, bool withStatus)
        {
            Status last = State.Statuses.Where(x => x.UserId == u.Id).OrderByDescending(x => x.Id).FirstOrDefault();
            return new XElement("user", new XElement("id", u.Id), new XElement("name", u.Name), new XElement("screen_name", u.ScreenName),
                new XElement("location", u.Location), new XElement("description", u.Description), new XElement("profile_image_url", picture(u)),
                new XElement("url", u.Url), new XElement("protected", u.Protected), new XElement("followers_count", State.Users.Count(x => x.Follows.Contains(u.Id))),
                new XElement("friends_count", u.Follows.Count), new XElement("created_at", date(u.CreatedAt)),
                new XElement("statuses_count", State.Statuses.Count(x => x.UserId == u.Id)), withStatus && last != null ? status(last, false) : null);
        }

        private XElement message(Message d)
        {
            User from = State.FindUser(d.SenderId.ToString()), to = State.FindUser(d.RecipientId.ToString());
            return new XElement("direct_message", new XElement("id", d.Id), new XElement("sender_id", from.Id), new XElement("text", d.Text),
                new XElement("recipient_id", to.Id), new XElement("created_at", date(d.CreatedAt)), new XElement("sender_screen_name", from.ScreenName),
                new XElement("recipient_screen_name", to.ScreenName), new XElement("sender", user(from, false).Elements()), new XElement("recipient", user(to, false).Elements()));
        }

        private XElement list(UserList l)
        {
            User owner = State.FindUser(l.OwnerId.ToString());
            string slug = l.Name.ToLowerInvariant().Replace(' ', '-');
            return new XElement("list", new XElement("id", l.Id), new XElement("name", l.Name), new XElement("full_name", "@" + owner.ScreenName + "/" + slug),
                new XElement("slug", slug), new XElement("description", l.Description), new XElement("subscriber_count", l.Subscribers.Count),
                new XElement("member_count", l.Members.Count), new XElement("uri", "/" + owner.ScreenName + "/" + slug), new XElement("mode", l.Mode), user(owner, false));
        }

        private XElement error(int status, string message)
        {
            code = status;
            type = "application/xml; charset=utf-8";
            return new XElement("hash", new XElement("request", request), new XElement("error", message));
        }

        private string text(int status, string body)
        {
            code = status;
            type = "text/plain; charset=utf-8";
            return body;
        }

        private string picture(User u)
        {
            return Url + "images/" + u.ScreenName + ".png";
        }

        private static bool mentions(string text, string name)
        {
            return Regex.IsMatch(text, @"(?<!\w)@" + Regex.Escape(name) + @"(?!\w)", RegexOptions.IgnoreCase);
        }

        private static bool same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        // The next id: above every id given out or present.
        private static long next(ref long seq, IEnumerable<long> ids)
        {
            return seq = Math.Max(seq, ids.DefaultIfEmpty().Max()) + 1;
        }

        private static int number(string v, int fallback = -1)
        {
            int i;
            return int.TryParse(v, out i) && i > 0 ? i : fallback;
        }

        private static string date(DateTime t)
        {
            return t.ToString("ddd MMM dd HH:mm:ss +0000 yyyy", CultureInfo.InvariantCulture);
        }

        private static string iso(DateTime t)
        {
            return t.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture);
        }

        private static long unix(DateTime t)
        {
            return (long)(t - new DateTime(1970, 1, 1)).TotalSeconds;
        }
    }
}
