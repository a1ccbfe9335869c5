/*
 * Creates an AudioItem with a pooled AudioPlayer for each play, tracks effects in a list and music
 * in a dictionary by key, and loads the clip through the resource manager while the player waits.
 * Stop is the single exit: it takes the item out of its collection, returns the player to the pool
 * and nulls item.player. That null marks the item as ended for the load callback and for any later
 * Stop call. A player that ends on its own calls Stop before the item's completeCallback.
 */
using System;
using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// Effects play while effectEnabled, each with an owner and a group; music plays while
    /// musicEnabled, one piece per key. A player's volume is its own volume times the effect or
    /// music volume. Switching a kind off stops what of it is playing.
    /// </summary>
    public class AudioManager : Manager, IAudioManager
    {
        private List<AudioItem> _effects = new List<AudioItem>();
        private Dictionary<string, AudioItem> _musics = new Dictionary<string, AudioItem>();
        private bool _effectEnabled = true;
        private bool _musicEnabled = true;

        public float effectVolume { get; set; } = 1f;
        public float musicVolume { get; set; } = 1f;

        public bool effectEnabled
        {
            get { return _effectEnabled; }
            set
            {
                _effectEnabled = value;
                if (!value)
                {
                    // The list is copied first because Stop removes each item from _effects.
                    foreach (AudioItem item in _effects.ToArray())
                    {
                        Stop(item);
                    }
                }
            }
        }

        public bool musicEnabled
        {
            get { return _musicEnabled; }
            set
            {
                _musicEnabled = value;
                if (!value)
                {
                    // Copied for the same reason as the effects: Stop removes entries from
                    // _musics.
                    foreach (AudioItem item in new List<AudioItem>(_musics.Values))
                    {
                        Stop(item);
                    }
                }
            }
        }

        public AudioItem PlayEffect(string url)
        {
            return PlayEffect(url, null, null, 1f, true, null);
        }

        public AudioItem PlayEffect(string url, string owner, float volume, bool save)
        {
            return PlayEffect(url, owner, null, volume, save, null);
        }

        public AudioItem PlayEffect(string url, string owner, string group, float volume, bool save, Action<AudioItem> completeCallback)
        {
            // While effects are off, nothing is created and the caller gets null.
            if (!_effectEnabled)
            {
                return null;
            }
            AudioItem item = NewItem(url, volume, effectVolume, false);
            item.owner = owner;
            item.group = group;
            item.completeCallback = completeCallback;
            _effects.Add(item);
            Load(item, save);
            return item;
        }

        public AudioItem PlayMusic(string url)
        {
            // The url doubles as the key, so each url gets its own music slot, looped at full
            // volume.
            return PlayMusic(url, url, true, 1f, true, false);
        }

        /// <summary>
        /// The music playing under the key goes on when it has the same url, unless forcePlay.
        /// </summary>
        public AudioItem PlayMusic(string url, string key, bool loop, float volume, bool save, bool forcePlay = false)
        {
            if (!_musicEnabled)
            {
                return null;
            }
            AudioItem current;
            if (_musics.TryGetValue(key, out current))
            {
                // Example: PlayMusic("b", "bg", ...) while "a" plays under "bg" stops "a" and
                // starts "b"; calling it again with "b" returns the same item.
                if (current.url == url && !forcePlay)
                {
                    return current;
                }
                Stop(current);
            }
            AudioItem item = NewItem(url, volume, musicVolume, loop);
            item.key = key;
            _musics[key] = item;
            Load(item, save);
            return item;
        }

        public void Stop(string url)
        {
            // Items builds a new list from both collections, so Stop can remove entries during
            // this loop.
            foreach (AudioItem item in Items((it) => it.url == url))
            {
                Stop(item);
            }
        }

        public void Stop(AudioItem item)
        {
            AudioItem music;
            // Only the item currently stored under its key counts as music; a replaced one falls
            // through to the effect list and, when it is not found there, is left alone.
            if (item.key != null && _musics.TryGetValue(item.key, out music) && music == item)
            {
                _musics.Remove(item.key);
            }
            else if (!_effects.Remove(item))
            {
                // The item is already stopped; its player was released once and is not released
                // again.
                return;
            }
            App.objectPoolManager.ReleaseObject(item.player);
            // A null player tells the pending load callback that this item is over.
            item.player = null;
        }

        public void StopEffect(string owner)
        {
            // FindAll builds a new list, so Stop can change _effects during the loop.
            foreach (AudioItem item in _effects.FindAll((it) => it.owner == owner))
            {
                Stop(item);
            }
        }

        public void StopMusic(string key)
        {
            AudioItem item;
            if (_musics.TryGetValue(key, out item))
            {
                Stop(item);
            }
        }

        public bool HasAudiosByOwner(string url, string owner)
        {
            return _effects.Exists((it) => it.url == url && it.owner == owner);
        }

        public bool HasAudiosByGroup(string group)
        {
            return _effects.Exists((it) => it.group == group);
        }

        public void SetVolume(string url, float volume)
        {
            foreach (AudioItem item in Items((it) => it.url == url))
            {
                // volumeInit keeps the item's own volume so that later kind-volume changes can
                // recompute from it; a null key marks an effect.
                item.player.volumeInit = volume;
                item.player.volume = volume * (item.key == null ? effectVolume : musicVolume);
            }
        }

        public void SetEffectVolume(float volume)
        {
            effectVolume = volume;
            foreach (AudioItem item in _effects)
            {
                // Example: volumeInit 0.5 with a new effect volume of 0.4 gives 0.2.
                item.player.volume = item.player.volumeInit * volume;
            }
        }

        public void SetMusicVolume(float volume)
        {
            musicVolume = volume;
            foreach (AudioItem item in _musics.Values)
            {
                item.player.volume = item.player.volumeInit * volume;
            }
        }

        private List<AudioItem> Items(Predicate<AudioItem> match)
        {
            // Effects come first, then music; the music values are copied into a new list before
            // filtering.
            List<AudioItem> items = _effects.FindAll(match);
            items.AddRange(new List<AudioItem>(_musics.Values).FindAll(match));
            return items;
        }

        private AudioItem NewItem(string url, float volume, float kindVolume, bool loop)
        {
            AudioItem item = new AudioItem();
            AudioPlayer player = App.objectPoolManager.GetObject<AudioPlayer>();
            // A pooled player may keep its AudioSource from earlier use; otherwise it gets a new
            // source on the manager's GameObject.
            if (player.audioSource == null)
            {
                player.audioSource = gameObject.AddComponent<UnityEngine.AudioSource>();
            }
            item.url = url;
            item.player = player;
            player.url = url;
            player.volumeInit = volume;
            player.volume = volume * kindVolume;
            player.loop = loop;
            // Stop runs before the user's callback, so by the time the callback sees the item it
            // is already out of its collection and its player has been released.
            player.completeCallback = (p) =>
            {
                Stop(item);
                if (item.completeCallback != null)
                {
                    item.completeCallback(item);
                }
            };
            return item;
        }

        /// <summary>
        /// The player waits for its asset; a failed load ends the item.
        /// </summary>
        private void Load(AudioItem item, bool save)
        {
            AudioPlayer player = item.player;
            // Played before its asset is set, the player only marks itself LOADING and starts once
            // audioAsset arrives.
            player.Play();
            // A url ending in .ab is loaded as an audio bundle, any other url as plain audio.
            LoadType type = item.url.EndsWith(".ab") ? LoadType.AUDIO_ASSET_BUNDLE : LoadType.AUDIO;
            App.resourceManager.Load(item.url, type, LoadPriority.LV_2, (loadItem) =>
            {
                AudioAsset asset = loadItem.asset as AudioAsset;
                // The item was stopped while loading, so this result is ignored.
                if (item.player != player)
                {
                    return;
                }
                // A load that yields no AudioAsset ends the item as if it had been stopped.
                if (asset == null)
                {
                    Stop(item);
                }
                else
                {
                    player.audioAsset = asset;
                }
            }, save, true, false);
        }
    }
}
