using System.IO;

namespace Fenrovio.Resources
{
    public static class Utilities
    {
        // The program's folder, ending in its separator; the pages append "res\..." to it.
        public static string returnPath(string executablePath)
        {
            return Path.GetDirectoryName(executablePath) + Path.DirectorySeparatorChar;
        }
    }
}
