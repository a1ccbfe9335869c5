/*
 * States of an AudioPlayer; LOADING means Play was called before an asset was set.
 */
namespace Framework
{
    public enum AudioState
    {
        STOPED = 0,
        LOADING = 1,
        PLAYING = 2,
        PAUSED = 3,
    }
}
