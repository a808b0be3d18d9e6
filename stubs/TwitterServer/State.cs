// Stands in for the microblogging service's stored data: users, statuses, messages, lists, favourites, loaded from a seed file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace TwitterServer
{
    public class User
    {
        public long Id;
        public string ScreenName, Name, Password, Token, Secret, Email, Location, Description, Url;
        public bool Protected;
        public DateTime CreatedAt;
        public List<long> Follows = new List<long>();
    }

    public class Status
    {
        public long Id, UserId, InReplyToId, InReplyToUserId, RetweetOf;
        public string Text, Source, Geo;
        public DateTime CreatedAt;
    }

    public class Message
    {
        public long Id, SenderId, RecipientId;
        public string Text;
        public DateTime CreatedAt;
    }

    public class UserList
    {
        public long Id, OwnerId;
        public string Name, Description, Mode;
        public List<long> Members = new List<long>(), Subscribers = new List<long>();
    }

    public class Favourite
    {
        public long UserId, StatusId;
    }

    public class FacebookStatus
    {
        public long Uid;
        public string Text;
        public DateTime CreatedAt;
    }

    public class Photo
    {
        public string Id, Provider, ContentType;
        public byte[] Data;
    }

    public class ShortLink
    {
        public string Provider, Code, Url;
    }

    public class State
    {
        public List<User> Users = new List<User>();
        public List<Status> Statuses = new List<Status>();
        public List<Message> Messages = new List<Message>();
        public List<UserList> Lists = new List<UserList>();
        public List<Favourite> Favourites = new List<Favourite>();
        public List<FacebookStatus> FacebookStatuses = new List<FacebookStatus>();
        public List<Photo> Photos = new List<Photo>();
        public List<ShortLink> ShortLinks = new List<ShortLink>();
        // Each user's counted requests (times, UTC) for the hourly limit.
        public Dictionary<long, List<DateTime>> Calls = new Dictionary<long, List<DateTime>>();

        public State(string seedPath)
        {
            XElement seed = XElement.Load(seedPath);
            DateTime now = DateTime.UtcNow;
            Func<XElement, string, string> a = (e, n) => (string)e.Attribute(n) ?? "";
            Func<XElement, DateTime> at = e => now.AddMinutes(-((double?)e.Attribute("minutes") ?? 0));
            foreach (XElement e in seed.Elements("user"))
            {
                Users.Add(new User { Id = (long)e.Attribute("id"), ScreenName = a(e, "screen_name"), Name = a(e, "name"), Password = a(e, "password"),
                    Token = a(e, "token"), Secret = a(e, "secret"), Email = a(e, "email"), Location = a(e, "location"), Description = a(e, "description"),
                    Url = a(e, "url"), Protected = a(e, "protected") == "true", CreatedAt = at(e) });
            }
            foreach (XElement e in seed.Elements("user"))
            {
                FindUser(a(e, "screen_name")).Follows.AddRange(ids(a(e, "follows")));
            }
            foreach (XElement e in seed.Elements("status"))
            {
                Add((long)e.Attribute("id"), FindUser(a(e, "user")).Id, e.Value.Trim(), (string)e.Attribute("source") ?? "web",
                    (long?)e.Attribute("reply_to") ?? 0, (long?)e.Attribute("retweet_of") ?? 0, (string)e.Attribute("geo"), at(e));
            }
            foreach (XElement e in seed.Elements("message"))
            {
                Messages.Add(new Message { Id = (long)e.Attribute("id"), SenderId = FindUser(a(e, "from")).Id, RecipientId = FindUser(a(e, "to")).Id, Text = e.Value.Trim(), CreatedAt = at(e) });
            }
            foreach (XElement e in seed.Elements("list"))
            {
                Lists.Add(new UserList { Id = (long)e.Attribute("id"), OwnerId = FindUser(a(e, "owner")).Id, Name = a(e, "name"), Description = a(e, "description"),
                    Mode = (string)e.Attribute("mode") ?? "public", Members = ids(a(e, "members")), Subscribers = ids(a(e, "subscribers")) });
            }
            foreach (XElement e in seed.Elements("favourite"))
            {
                Favourites.Add(new Favourite { UserId = FindUser(a(e, "user")).Id, StatusId = (long)e.Attribute("status") });
            }
            foreach (XElement e in seed.Elements("photo"))
            {
                Photos.Add(new Photo { Id = a(e, "id"), Provider = a(e, "provider"), ContentType = a(e, "type"), Data = Convert.FromBase64String(e.Value.Trim()) });
            }
        }

        // A user by screen name (any case) or numeric id; null when none.
        public User FindUser(string nameOrId)
        {
            return Users.FirstOrDefault(u => string.Equals(u.ScreenName, nameOrId, StringComparison.OrdinalIgnoreCase) || u.Id.ToString() == nameOrId);
        }

        public Status Find(long id)
        {
            return Statuses.FirstOrDefault(s => s.Id == id);
        }

        // Stores a status; a retweet's text is "RT @author: text" of the original.
        public Status Add(long id, long userId, string text, string source, long replyTo, long retweetOf, string geo, DateTime at)
        {
            Status reply = Find(replyTo), original = Find(retweetOf);
            Status s = new Status { Id = id, UserId = userId, Text = text, Source = source, Geo = geo, CreatedAt = at,
                InReplyToId = reply == null ? 0 : reply.Id, InReplyToUserId = reply == null ? 0 : reply.UserId };
            if (original != null)
            {
                s.RetweetOf = original.Id;
                s.Text = "RT @" + FindUser(original.UserId.ToString()).ScreenName + ": " + original.Text;
            }
            Statuses.Add(s);
            return s;
        }

        private List<long> ids(string names)
        {
            return names.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(n => FindUser(n).Id).ToList();
        }
    }
}
