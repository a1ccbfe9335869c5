// Stand-in for ZXing's Unity BarcodeWriter: ZXing.Net encodes, this face gives the code as Unity pixels (Color32[], bottom row first).
using UnityEngine;
using ZXing.Common;

namespace ZXing
{
    public class BarcodeWriter : BarcodeWriterGeneric
    {
        public Color32[] Write(string contents)
        {
            BitMatrix matrix = Encode(contents);
            Color32[] pixels = new Color32[matrix.Width * matrix.Height];
            for (int y = 0; y < matrix.Height; y++)
            {
                for (int x = 0; x < matrix.Width; x++)
                {
                    pixels[(matrix.Height - 1 - y) * matrix.Width + x] = matrix[x, y] ? new Color32(0, 0, 0, 255) : new Color32(255, 255, 255, 255);
                }
            }
            return pixels;
        }
    }
}
