/*
 * Decides which cached resources to discard after an update. GetVersionData parses a version text
 * into four name → version tables for roles, effects, audio and maps. CheckVersion compares a
 * local and a remote VersionData and deletes the persistent files of every entry whose version
 * differs. Entries present on only one side are left alone.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class VersionChecker
    {
        public VersionChecker()
        {
        }

        /// <summary>
        /// A null string yields an empty VersionData.
        /// </summary>
        public static VersionData GetVersionData(string str)
        {
            VersionData data = new VersionData();

            if (str != null)
            {
                var lines = str.Split(StringUtil.WARP, System.StringSplitOptions.None);

                Dictionary<string, int> dict = null;
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i];

                    if (line == string.Empty)
                    {
                        continue;
                    }

                    // A line equal to a section name switches the table that the following
                    // key=value lines fill; lines before the first section name are ignored.
                    if (line == "role")
                    {
                        dict = data.roleDict;
                    }
                    else if (line == "effect")
                    {
                        dict = data.effectDict;
                    }
                    else if (line == "audio")
                    {
                        dict = data.audioDict;
                    }
                    else if (line == "map")
                    {
                        dict = data.mapDict;
                    }
                    else
                    {
                        if (dict != null)
                        {
                            // Expects exactly key=value. With "role" active, the line "hero=3"
                            // sets roleDict["hero"] to 3, and a repeated key keeps the last value.
                            // A line without '=' throws IndexOutOfRangeException, and a
                            // non-integer value makes int.Parse throw FormatException.
                            var kv = line.Split('=');
                            string key = kv[0];
                            int value = int.Parse(kv[1]);
                            dict[key] = value;
                        }
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Only keys found in both tables with different versions are deleted: local hero=3 against
        /// remote hero=4 removes the directory at the action path plus "hero", while an equal or
        /// missing remote version keeps the local files.
        /// </summary>
        public static void CheckVersion(VersionData localVersionData, VersionData remoteVersionData)
        {
            foreach (var kv in localVersionData.roleDict)
            {
                int remoteVersion;       
                if (remoteVersionData.roleDict.TryGetValue(kv.Key, out remoteVersion) && kv.Value != remoteVersion)
                {
                    // Roles are cached as one directory per key; effects and audio below are
                    // single files.
                    App.fileManager.DeleteDirectoryPersistent(App.pathManager.action + kv.Key);
                }
            }

            foreach (var kv in localVersionData.effectDict)
            {
                int remoteVersion;
                if (remoteVersionData.effectDict.TryGetValue(kv.Key, out remoteVersion) && kv.Value != remoteVersion)
                {
                    App.fileManager.DeleteFilePersistent(App.pathManager.effect + kv.Key);
                }
            }

            foreach (var kv in localVersionData.audioDict)
            {
                int remoteVersion;
                if (remoteVersionData.audioDict.TryGetValue(kv.Key, out remoteVersion) && kv.Value != remoteVersion)
                {
                    App.fileManager.DeleteFilePersistent(App.pathManager.audio + kv.Key);
                }
            }

            foreach(var kv in localVersionData.mapDict)
            {
                int remoteVersion;
                if(remoteVersionData.mapDict.TryGetValue(kv.Key,out remoteVersion) && kv.Value != remoteVersion)
                {
                    // The flag picks the layout: either a .ab thumbnail with tiles under map_ab,
                    // or a .jpg thumbnail with tiles under map.
                    if (MapSetting.assetBundleMode)
                    {
                        App.fileManager.DeleteFilePersistent(App.pathManager.map_ab + "thumbnails/" + kv.Key + ".ab");
                        App.fileManager.DeleteDirectoryPersistent(App.pathManager.map_ab + "tiles/" + kv.Key);
                    }
                    else
                    {
                        App.fileManager.DeleteFilePersistent(App.pathManager.map + "thumbnails/" + kv.Key + ".jpg");
                        App.fileManager.DeleteDirectoryPersistent(App.pathManager.map + "tiles/" + kv.Key);
                    }
                    
                }
            }
        }
    }

    /// <summary>
    /// Parsed version tables, one per resource kind, each created empty so lookups work even when
    /// the text had no such section.
    /// </summary>
    public class VersionData
    {
        public Dictionary<string, int> roleDict = new Dictionary<string, int>();
        public Dictionary<string, int> effectDict = new Dictionary<string, int>();
        public Dictionary<string, int> audioDict = new Dictionary<string, int>();
        public Dictionary<string, int> mapDict = new Dictionary<string, int>();
    }
}
