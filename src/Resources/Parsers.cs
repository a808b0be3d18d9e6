/*
 * Turns the service's created_at timestamp into a relative "time ago" phrase.
 */
using System;
using System.Globalization;

namespace Fenrovio.Resources
{
    public static class Parsers
    {
        // The service's created_at ("Wed Aug 27 13:08:45 +0000 2008") as the time since then.
        public static string twitterDateConvert(string createdAt)
        {
            string[] parts = createdAt.Split(' ');
            DateTimeOffset created;
            // Rebuilds the text as "Aug 27 2008 13:08:45 +00:00". Inserting the colon makes the
            // offset match zzz. The check on Length comes first, so Insert only runs when six
            // fields exist.
            if (parts.Length != 6 || !DateTimeOffset.TryParseExact(parts[1] + " " + parts[2] + " " + parts[5] + " " + parts[3] + " " + parts[4].Insert(3, ":"),
                "MMM d yyyy HH:mm:ss zzz", CultureInfo.InvariantCulture, DateTimeStyles.None, out created))
            {
                // Text that cannot be parsed is returned unchanged.
                return createdAt;
            }

            TimeSpan ago = DateTimeOffset.UtcNow - created;
            if (ago.TotalMinutes < 1) return "less than a minute ago";
            if (ago.TotalMinutes < 2) return "about a minute ago";
            // Minutes are truncated, so 45.7 minutes gives "45 minutes ago".
            if (ago.TotalHours < 1) return (int)ago.TotalMinutes + " minutes ago";
            if (ago.TotalHours < 2) return "about an hour ago";
            if (ago.TotalDays < 1) return "about " + (int)ago.TotalHours + " hours ago";
            if (ago.TotalDays < 2) return "1 day ago";
            return (int)ago.TotalDays + " days ago";
        }
    }
}
