/*
 * Carries one playing effect or music piece: its url, pooled player, effect owner and group or
 * music key, and completion callback.
 */
using System;

namespace Framework
{
    public class AudioItem
    {
        public string url;
        public string owner;
        public string group;
        public string key;
        public AudioPlayer player;
        public Action<AudioItem> completeCallback;
    }
}
