/*
 * Contract for sound playback: effects are tagged with an owner and optionally a group, and music
 * is tracked by key. Enabled flags and volumes are kept separately for effects and music. Play
 * calls return an AudioItem, and the longer PlayEffect overload adds a completion callback.
 */
using System;

namespace Framework
{
    public interface IAudioManager : IManager
    {
        bool effectEnabled { get; set; }
        bool musicEnabled { get; set; }
        float effectVolume { get; set; }
        float musicVolume { get; set; }
        AudioItem PlayEffect(string url, string owner, float volume, bool save);
        AudioItem PlayEffect(string url, string owner, string group, float volume, bool save, Action<AudioItem> completeCallback);
        AudioItem PlayMusic(string url, string key, bool loop, float volume, bool save, bool forcePlay);
        void StopMusic(string key);
        bool HasAudiosByOwner(string url, string owner);
        bool HasAudiosByGroup(string group);
        void SetEffectVolume(float volume);
        void SetMusicVolume(float volume);
    }
}
