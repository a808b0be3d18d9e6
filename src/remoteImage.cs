/*
 * Fetches the whole response into memory and decodes it as an Image; download and decode errors
 * reach the caller.
 */
using System.Drawing;
using System.IO;
using System.Net;

namespace Fenrovio
{
    public class remoteImage
    {
        // The picture at url, fetched over HTTP.
        public Image getImage(string url)
        {
            using (WebClient client = new WebClient())
            {
                return Image.FromStream(new MemoryStream(client.DownloadData(url)));
            }
        }
    }
}
