using System.Configuration;
using System.Text.RegularExpressions;

namespace Fenrovio.Resources
{
    // Turns the URLs, @users and #tags of a tweet's (HTML-encoded) text into links that call the
    // form through window.external; a later step leaves the markup of an earlier one alone.
    public static class LinkParser
    {
        private static readonly Regex markup = new Regex("(<a\\b[^>]*>.*?</a>|<[^>]*>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex urls = new Regex("https?://[^\\s<>\"']+", RegexOptions.IgnoreCase);
        private static readonly Regex users = new Regex("(?<![\\w&])@(\\w+)");
        private static readonly Regex hashTags = new Regex("(?<![\\w&])#(\\w+)");
        // The photo service's address (photoServiceUrl in the program's config): its links get a preview.
        internal static string photoServiceUrl = ConfigurationManager.AppSettings["photoServiceUrl"];

        public static string ConvertUrlsToLinks(string text)
        {
            return outsideMarkup(text, urls, "<a href=\"javascript:;\" onclick=\"window.external.GoToURL('$0');\">$0</a>");
        }

        public static string ConvertUsersToLinks(string text)
        {
            return outsideMarkup(text, users, "<a href=\"javascript:;\" onclick=\"window.external.TweetProfile('$1');\">$0</a>");
        }

        public static string ConvertHashTagsToLinks(string text)
        {
            return outsideMarkup(text, hashTags, "<a href=\"javascript:;\" onclick=\"window.external.TweetHashTag('$0');\">$0</a>");
        }

        public static string TwitPicParser(string text)
        {
            Regex twitPics = new Regex("<a (href=\"javascript:;\" onclick=\"window.external.GoToURL\\('" + Regex.Escape(photoServiceUrl) + "(\\w+)'\\);\")", RegexOptions.IgnoreCase);
            return twitPics.Replace(text, "<a onmouseover=\"window.external.ShowTwitPicPreview('" + photoServiceUrl + "show/thumb/$2');\" onmouseout=\"window.external.HideTwitPicPreview();\" $1");
        }

        private static string outsideMarkup(string text, Regex pattern, string link)
        {
            string[] pieces = markup.Split(text);
            for (int i = 0; i < pieces.Length; i += 2)
            {
                pieces[i] = pattern.Replace(pieces[i], link);
            }
            return string.Concat(pieces);
        }
    }
}
