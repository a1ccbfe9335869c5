// Stand-in for UnityEngine.Texture2D: pixels kept in memory (row 0 at the bottom; coordinates outside repeat, the default wrap mode), PNG encoded and decoded for real.
using System;

namespace UnityEngine
{
    public class Texture2D : Texture
    {
        private Color32[] _pixels;
        private readonly TextureFormat _format;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        /// <summary>
        /// mipChain is ignored, so no mipmap levels are made.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipChain)
        {
            this.width = width;
            this.height = height;
            _format = format;
            _pixels = new Color32[width * height];
        }

        public Color GetPixel(int x, int y)
        {
            x = ((x % width) + width) % width;
            y = ((y % height) + height) % height;
            return _pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            x = ((x % width) + width) % width;
            y = ((y % height) + height) % height;
            _pixels[y * width + x] = color;
        }

        public Color32[] GetPixels32()
        {
            return (Color32[])_pixels.Clone();
        }

        public void SetPixels32(Color32[] colors)
        {
            SetPixels32(0, 0, width, height, colors);
        }

        public void SetPixels32(int x, int y, int blockWidth, int blockHeight, Color32[] colors)
        {
            if (x < 0 || y < 0 || blockWidth < 0 || blockHeight < 0 || x + blockWidth > width || y + blockHeight > height || colors.Length < blockWidth * blockHeight)
            {
                throw new ArgumentException("Texture2D.SetPixels32: the block does not fit the texture or the colour array");
            }
            for (int row = 0; row < blockHeight; row++)
            {
                Array.Copy(colors, row * blockWidth, _pixels, (y + row) * width + x, blockWidth);
            }
        }

        public void ReadPixels(Rect source, int destX, int destY)
        {
            for (int row = 0; row < (int)source.height; row++)
            {
                for (int col = 0; col < (int)source.width; col++)
                {
                    // Fills the area with black instead of copying screen pixels as Unity does.
                    SetPixel(destX + col, destY + row, Color.black);
                }
            }
        }

        public void Apply()
        {
        }

        public bool LoadImage(byte[] data)
        {
            int w, h;
            Color32[] pixels = Png.Decode(data, out w, out h);
            if (pixels == null)
            {
                return false;
            }
            width = w;
            height = h;
            _pixels = pixels;
            return true;
        }

        public byte[] EncodeToPNG()
        {
            return Png.Encode(_pixels, width, height, _format != TextureFormat.RGB24);
        }

        public byte[] EncodeToJPG()
        {
            // Gives PNG bytes, not the JPG data Unity returns.
            return EncodeToPNG();
        }
    }
}
