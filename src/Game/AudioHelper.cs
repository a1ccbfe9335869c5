/*
 * Wraps the shared audio manager for game code. The static properties read and write its enable
 * flags and volumes. Each Play method looks up a row by ID in the AudioResCFG table, multiplies
 * that row's volumeFloat by the caller's factor and passes the row's URL to the audio manager. If
 * the lookup returns no row, nothing is played. Unique, group and role playback differ in the keys
 * they pass and in whether they first check for audio already playing under that key.
 */
using Framework;
using System;

namespace Game
{
    public class AudioHelper
    {
        public static bool effectEnabled
        {
            get
            {
                return App.audioManager.effectEnabled;
            }
            set
            {
                App.audioManager.effectEnabled = value;
            }
        }

        public static bool musicEnabled
        {
            get
            {
                return App.audioManager.musicEnabled;
            }
            set
            {
                App.audioManager.musicEnabled = value;
            }
        }

        public static float effectVolume
        {
            get
            {
                return App.audioManager.effectVolume;
            }
            // The value is stored first and then applied through SetEffectVolume, so the getter
            // returns exactly what was set.
            set
            {
                App.audioManager.effectVolume = value;
                App.audioManager.SetEffectVolume(value);
            }
        }

        public static float musicVolume
        {
            get
            {
                return App.audioManager.musicVolume;
            }
            set
            {
                App.audioManager.musicVolume = value;
                App.audioManager.SetMusicVolume(value);
            }
        }

        /// <summary>
        /// The final volume is the row's volumeFloat times the factor. For example, 0.8 * 0.5 gives
        /// 0.4.
        /// </summary>
        public static void PlayCommonEffect(int audioID, float volume = 1)
        {
            AudioResCFG audioConfig = App.tableManager.GetTxtDataTable<AudioResCFG>("AudioResCFG", audioID);
            if (audioConfig != null)
            {
                App.audioManager.PlayEffect(audioConfig.audioUrl, null, audioConfig.volumeFloat * volume, true);
            }
        }

        public static void PlayUniqueEffect(int audioID, Action callback, float volume = 1)
        {
            AudioResCFG audioConfig = App.tableManager.GetTxtDataTable<AudioResCFG>("AudioResCFG", audioID);
            if (audioConfig != null)
            {
                var url = audioConfig.audioUrl;
                // The lambda adapts the manager's AudioItem callback to the caller's parameterless
                // Action. A null callback passes null instead of a wrapper around it.
                if (callback != null)
                {
                    App.audioManager.PlayEffect(url, url, url, audioConfig.volumeFloat * volume, true, (AudioItem item) =>
                    {
                        callback();
                    });
                }
                else
                {
                    App.audioManager.PlayEffect(url, url, url, audioConfig.volumeFloat * volume, true, null);
                }
            }
        }

        public static void PlayGroupEffect(int audioID, string group, Action callback, float volume = 1)
        {
            AudioResCFG audioConfig = App.tableManager.GetTxtDataTable<AudioResCFG>("AudioResCFG", audioID);
            if (audioConfig != null)
            {
                var url = audioConfig.audioUrl;
                // If the manager already reports audio in this group, nothing is played and the
                // callback is never invoked.
                if (!App.audioManager.HasAudiosByGroup(group))
                {
                    if (callback != null)
                    {
                        App.audioManager.PlayEffect(url, url, group, audioConfig.volumeFloat * volume, true, (AudioItem item) =>
                        {
                            callback();
                        });
                    }
                    else
                    {
                        App.audioManager.PlayEffect(url, url, group, audioConfig.volumeFloat * volume, true, null);
                    }
                }
            }
        }

        /// <summary>
        /// Nothing happens when there is no controlled role. Playback is keyed by owner: the
        /// controlled role's own sounds use its ID as the owner, and everyone else's share the
        /// owner "role".
        /// </summary>
        public static void PlayRoleObjectEffect(int audioID, int roleID, float volume = 1)
        {
            var mainRole = RoleManager.inst.controlRole;
            if (mainRole == null)
            {
                return;
            }
            AudioResCFG audioConfig = App.tableManager.GetTxtDataTable<AudioResCFG>("AudioResCFG", audioID);
            if (audioConfig != null)
            {
                var url = audioConfig.audioUrl;
                // Example: the controlled role has ID 5. A call with roleID 5 marks the URL as an
                // ignored scene asset and always plays under owner "5". A call with roleID 7 plays
                // only if no audio with that URL is playing under owner "role".
                var ignore = mainRole.roleData.id == roleID;
                if (ignore)
                {
                    GameModules.scene.AddIgnoreAsset(url);
                }
                var owner = ignore ? roleID.ToString() : "role";
                var exist = App.audioManager.HasAudiosByOwner(url, owner);
                if (ignore || !exist)
                {
                    // The last argument tells the manager whether the URL exists in persistent
                    // storage.
                    bool persistent = App.fileManager.FileExistsPersistent(url);
                    App.audioManager.PlayEffect(url, owner, audioConfig.volumeFloat * volume, persistent);
                }
            }
        }

        public static void PlayMusic(int audioID, bool forcePlay = false, float volume = 1)
        {
            AudioResCFG audioConfig = App.tableManager.GetTxtDataTable<AudioResCFG>("AudioResCFG", audioID);
            if (audioConfig != null)
            {
                // The audio ID string is the music key. StopMusic builds the same string, so
                // passing the same ID to both pairs them.
                App.audioManager.PlayMusic(audioConfig.audioUrl, audioID.ToString(), true, audioConfig.volumeFloat * volume, true, forcePlay);
            }
        }

        public static void StopMusic(int audioID)
        {
            App.audioManager.StopMusic(audioID.ToString());
        }
    }
}
