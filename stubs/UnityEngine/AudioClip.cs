// Stand-in for UnityEngine.AudioClip: a sound asset (no sound device here).
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);

        public delegate void PCMSetPositionCallback(int position);
    }
}
