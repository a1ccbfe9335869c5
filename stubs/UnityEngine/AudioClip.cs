// Stand-in for UnityEngine.AudioClip: a sound asset (no sound device here); a WAV file gives its length.
using System;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);

        /// <summary>
        /// Unlike Unity, no audio is decoded: the length is the data chunk size divided by the fmt
        /// byte rate, so 88200 / 44100 gives 2 s. Any other data gives 0.
        /// </summary>
        internal AudioClip(byte[] data)
        {
            length = WavLength(data);
        }

        public float length { get; private set; }

        private static float WavLength(byte[] data)
        {
            int byteRate = 0;
            for (int pos = 12; pos + 8 <= data.Length; )
            {
                string id = System.Text.Encoding.ASCII.GetString(data, pos, 4);
                int size = BitConverter.ToInt32(data, pos + 4);
                if (id == "fmt " && pos + 16 <= data.Length)
                {
                    byteRate = BitConverter.ToInt32(data, pos + 16);
                }
                else if (id == "data" && byteRate > 0)
                {
                    return (float)size / byteRate;
                }
                pos += 8 + size + (size & 1);
            }
            return 0f;
        }
    }
}
