using UnityEngine;

namespace Framework
{
    public class PathManager : Manager, IPathManager
    {
        public PathManager()
        {
            streamingAssetPathFile = Application.streamingAssetsPath + "/";
            persistentDataPathFile = Application.persistentDataPath + "/";
            streamingAssetPathWWW = "file://" + streamingAssetPathFile;
            persistentDataPathWWW = "file://" + persistentDataPathFile;
            root = "assets/";
            // Example: root "assets/" gives lua "assets/lua_ab/".
            lua = root + "lua_ab/";
            ui = root + "ui/";
            config = root + "config/";
            map = root + "map/";
            map_ab = root + "map_ab/";
            action = root + "action/";
            effect = root + "effect/";
            audio = root + "audio/";
            texture = root + "texture/";
            record = root + "record/";
            image = root + "image/";
        }

        public string streamingAssetPathFile { get; set; }
        public string persistentDataPathFile { get; set; }
        public string streamingAssetPathWWW { get; set; }
        public string persistentDataPathWWW { get; set; }
        public string externalPath { get; set; }
        public string root { get; set; }
        public string lua { get; set; }
        public string ui { get; set; }
        public string config { get; set; }
        public string map { get; set; }
        public string map_ab { get; set; }
        public string action { get; set; }
        public string effect { get; set; }
        public string audio { get; set; }
        public string texture { get; set; }
        public string record { get; set; }
        public string image { get; set; }
    }
}
