// Stand-in for FairyGUI's NTexture: the texture a loader shows.
using UnityEngine;

namespace FairyGUI
{
    public class NTexture
    {
        public NTexture(Texture texture)
        {
            nativeTexture = texture;
        }

        public Texture nativeTexture { get; }
    }
}
