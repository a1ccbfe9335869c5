// Stand-in for UnityEngine.Font: the names of the font files installed on this machine.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Font : Object
    {
        public static string[] GetOSInstalledFontNames()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Gives font file names without their extension, not the font family names that Unity
            // returns.
            return new[] { "/usr/share/fonts", "/usr/local/share/fonts", Path.Combine(home, ".fonts"), Path.Combine(home, ".local/share/fonts") }
                .Where(Directory.Exists)
                .SelectMany(d => Directory.EnumerateFiles(d, "*", SearchOption.AllDirectories))
                .Where(f => f.EndsWith(".ttf") || f.EndsWith(".otf") || f.EndsWith(".ttc"))
                .Select(Path.GetFileNameWithoutExtension)
                .Distinct()
                .ToArray();
        }
    }
}
