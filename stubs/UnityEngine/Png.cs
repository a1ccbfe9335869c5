// PNG codec of the Texture2D stand-in (8-bit grey, RGB or RGBA, non-interlaced), on System.IO.Compression's zlib.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    internal static class Png
    {
        private static readonly byte[] Signature = { 137, 80, 78, 71, 13, 10, 26, 10 };
        private static readonly uint[] CrcTable = BuildCrcTable();

        private static uint[] BuildCrcTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                {
                    c = (c & 1) != 0 ? 0xEDB88320u ^ (c >> 1) : c >> 1;
                }
                table[n] = c;
            }
            return table;
        }

        private static uint Crc(byte[] data, int offset, int count)
        {
            uint c = 0xFFFFFFFFu;
            for (int i = offset; i < offset + count; i++)
            {
                c = CrcTable[(c ^ data[i]) & 0xFF] ^ (c >> 8);
            }
            return c ^ 0xFFFFFFFFu;
        }

        private static void WriteInt(Stream s, uint v)
        {
            s.WriteByte((byte)(v >> 24));
            s.WriteByte((byte)(v >> 16));
            s.WriteByte((byte)(v >> 8));
            s.WriteByte((byte)v);
        }

        private static int ReadInt(byte[] d, int i)
        {
            return (d[i] << 24) | (d[i + 1] << 16) | (d[i + 2] << 8) | d[i + 3];
        }

        private static void WriteChunk(Stream s, string type, byte[] data)
        {
            byte[] chunk = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, chunk, 0);
            Array.Copy(data, 0, chunk, 4, data.Length);
            WriteInt(s, (uint)data.Length);
            s.Write(chunk, 0, chunk.Length);
            WriteInt(s, Crc(chunk, 0, chunk.Length));
        }

        public static byte[] Encode(Color32[] pixels, int width, int height, bool alpha)
        {
            MemoryStream raw = new MemoryStream();
            for (int row = height - 1; row >= 0; row--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < width; x++)
                {
                    Color32 c = pixels[row * width + x];
                    raw.WriteByte(c.r);
                    raw.WriteByte(c.g);
                    raw.WriteByte(c.b);
                    if (alpha)
                    {
                        raw.WriteByte(c.a);
                    }
                }
            }
            MemoryStream packed = new MemoryStream();
            using (ZLibStream z = new ZLibStream(packed, CompressionLevel.Optimal, true))
            {
                raw.WriteTo(z);
            }
            MemoryStream header = new MemoryStream();
            WriteInt(header, (uint)width);
            WriteInt(header, (uint)height);
            header.Write(new byte[] { 8, (byte)(alpha ? 6 : 2), 0, 0, 0 }, 0, 5);
            MemoryStream png = new MemoryStream();
            png.Write(Signature, 0, Signature.Length);
            WriteChunk(png, "IHDR", header.ToArray());
            WriteChunk(png, "IDAT", packed.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        public static Color32[] Decode(byte[] d, out int width, out int height)
        {
            width = height = 0;
            // A JPG fails this signature check and gives null, while Unity's LoadImage also reads
            // JPG.
            if (d == null || d.Length < 8 || !d.AsSpan(0, 8).SequenceEqual(Signature))
            {
                return null;
            }
            int colorType = 0;
            MemoryStream idat = new MemoryStream();
            for (int i = 8; i + 8 <= d.Length;)
            {
                int length = ReadInt(d, i);
                string type = Encoding.ASCII.GetString(d, i + 4, 4);
                byte[] body = new byte[length];
                Array.Copy(d, i + 8, body, 0, length);
                i += 12 + length;
                if (type == "IHDR")
                {
                    width = ReadInt(body, 0);
                    height = ReadInt(body, 4);
                    colorType = body[9];
                    // Palette, grey-with-alpha, 16-bit or interlaced files give null here, so
                    // Texture2D.LoadImage returns false where Unity would load them.
                    if (body[8] != 8 || body[12] != 0 || (colorType != 0 && colorType != 2 && colorType != 6))
                    {
                        return null;
                    }
                }
                else if (type == "IDAT")
                {
                    idat.Write(body, 0, length);
                }
            }
            int channels = colorType == 2 ? 3 : colorType == 6 ? 4 : 1;
            int stride = width * channels;
            byte[] raw = new byte[(stride + 1) * height];
            idat.Position = 0;
            using (ZLibStream z = new ZLibStream(idat, CompressionMode.Decompress))
            {
                int read = 0, n;
                while (read < raw.Length && (n = z.Read(raw, read, raw.Length - read)) > 0)
                {
                    read += n;
                }
            }
            Color32[] pixels = new Color32[width * height];
            byte[] prev = new byte[stride], line = new byte[stride];
            for (int row = 0; row < height; row++)
            {
                int filter = raw[row * (stride + 1)];
                Array.Copy(raw, row * (stride + 1) + 1, line, 0, stride);
                for (int x = 0; x < stride; x++)
                {
                    int a = x >= channels ? line[x - channels] : 0, b = prev[x], c = x >= channels ? prev[x - channels] : 0;
                    int p = a + b - c, pa = Math.Abs(p - a), pb = Math.Abs(p - b), pc = Math.Abs(p - c);
                    int predictor = filter == 1 ? a : filter == 2 ? b : filter == 3 ? (a + b) / 2
                        : filter == 4 ? (pa <= pb && pa <= pc ? a : pb <= pc ? b : c) : 0;
                    line[x] = (byte)(line[x] + predictor);
                }
                for (int x = 0; x < width; x++)
                {
                    int o = x * channels;
                    Color32 px;
                    switch (colorType)
                    {
                        case 2: px = new Color32(line[o], line[o + 1], line[o + 2], 255); break;
                        case 6: px = new Color32(line[o], line[o + 1], line[o + 2], line[o + 3]); break;
                        default: px = new Color32(line[o], line[o], line[o], 255); break;
                    }
                    pixels[(height - 1 - row) * width + x] = px;
                }
                byte[] t = prev;
                prev = line;
                line = t;
            }
            return pixels;
        }
    }
}
