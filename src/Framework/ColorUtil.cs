/*
 * Unpacks packed hex colours into Unity Colors. Example: FromHexRGB(0x336699) forces alpha to
 * 0xFF, giving (0.2, 0.4, 0.6, 1).
 */
using UnityEngine;

namespace Framework
{
    public class ColorUtil
    {
        public static Color FromHexRGB(uint hex)
        {
            return FromHexARGB(0xFF000000 | hex);
        }

        public static Color FromHexARGB(uint hex)
        {
            return new Color(((hex >> 16) & 0xFF) / 255f, ((hex >> 8) & 0xFF) / 255f, (hex & 0xFF) / 255f, (hex >> 24) / 255f);
        }
    }
}
