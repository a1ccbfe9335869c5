// Stand-in for UnityEngine.AssetBundle: a zip file whose entries are TextAssets, or GameObjects for entries ending in ".prefab", Texture2Ds for ".png" and AudioClips for ".wav".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, byte[]> _entries = new Dictionary<string, byte[]>();
        private readonly List<Object> _loaded = new List<Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
            {
                Debug.LogError("Unable to open archive file: " + path);
                return null;
            }
            AssetBundle bundle = LoadFromMemory(File.ReadAllBytes(path));
            if (bundle != null)
            {
                bundle.name = Path.GetFileName(path);
            }
            return bundle;
        }

        /// <summary>
        /// Unlike Unity's bundle format, the data must be a zip archive. Entries are keyed by file
        /// name alone, so two entries with the same name in different folders leave only the one
        /// read later.
        /// </summary>
        public static AssetBundle LoadFromMemory(byte[] binary)
        {
            AssetBundle bundle = new AssetBundle();
            try
            {
                using (ZipArchive zip = new ZipArchive(new MemoryStream(binary)))
                {
                    foreach (ZipArchiveEntry entry in zip.Entries)
                    {
                        if (!entry.FullName.EndsWith("/"))
                        {
                            MemoryStream data = new MemoryStream();
                            using (Stream s = entry.Open())
                            {
                                s.CopyTo(data);
                            }
                            bundle._entries[Path.GetFileName(entry.FullName)] = data.ToArray();
                        }
                    }
                }
            }
            catch (InvalidDataException e)
            {
                Debug.LogError("Failed to read data for the AssetBundle: " + e.Message);
                return null;
            }
            return bundle;
        }

        private static Type AssetType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".prefab":
                    return typeof(GameObject);
                case ".png":
                    return typeof(Texture2D);
                case ".wav":
                    return typeof(AudioClip);
                default:
                    return typeof(TextAsset);
            }
        }

        private Object Load(string file)
        {
            string assetName = Path.GetFileNameWithoutExtension(file);
            Type type = AssetType(file);
            Object asset;
            if (type == typeof(GameObject))
            {
                asset = BuildPrefab(assetName, _entries[file]);
            }
            else if (type == typeof(Texture2D))
            {
                Texture2D texture = new Texture2D(2, 2);
                texture.LoadImage(_entries[file]);
                asset = texture;
            }
            else if (type == typeof(AudioClip))
            {
                asset = new AudioClip(_entries[file]);
            }
            else
            {
                asset = new TextAsset(assetName, _entries[file]);
            }
            _loaded.Add(asset);
            return asset;
        }

        private static bool Matches(string file, string name)
        {
            return string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase);
        }

        private static bool IsOfType(string file, Type type)
        {
            return type.IsAssignableFrom(AssetType(file));
        }

        public bool Contains(string name)
        {
            return _entries.Keys.Any(f => Matches(f, name));
        }

        public Object LoadAsset(string name, Type type)
        {
            foreach (string file in _entries.Keys)
            {
                if (Matches(file, name) && IsOfType(file, type))
                {
                    return Load(file);
                }
            }
            return null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return (T)LoadAsset(name, typeof(T));
        }

        public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object
        {
            // The asset is loaded at once and the request is already done, because a null test
            // makes isDone true. In Unity the load can still be running when the request is
            // returned.
            return new AssetBundleRequest(LoadAsset(name, typeof(T)));
        }

        public T[] LoadAllAssets<T>() where T : Object
        {
            return LoadAllAssets(typeof(T)).Cast<T>().ToArray();
        }

        public Object[] LoadAllAssets(Type type)
        {
            return _entries.Keys.Where(f => IsOfType(f, type)).Select(Load).ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object asset in _loaded)
                {
                    DestroyImmediate(asset, true);
                }
            }
            _entries.Clear();
            _loaded.Clear();
            _destroyed = true;
        }

        // A prefab entry is text, one line per object: "path/below/root = ComponentType, ComponentType"; the root is ".", '#' starts a comment.
        private static GameObject BuildPrefab(string name, byte[] description)
        {
            GameObject root = new GameObject(name, new Transform(), true);
            using (StringReader reader = new StringReader(System.Text.Encoding.UTF8.GetString(description)))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#"))
                    {
                        continue;
                    }
                    // Unlike Unity's serialized prefabs, each line names a path and its
                    // components. For example, "Body/Arm = Rigidbody" creates Body and then Arm
                    // under the root if they are missing, and adds a Rigidbody to Arm. An unknown
                    // type name throws, which fails the whole load.
                    string[] parts = line.Split('=');
                    GameObject go = root;
                    foreach (string segment in parts[0].Trim().Split('/'))
                    {
                        if (segment == "." || segment.Length == 0)
                        {
                            continue;
                        }
                        Transform child = go.transform.Find(segment);
                        if (child == null)
                        {
                            child = new GameObject(segment, new Transform(), true).transform;
                            child.SetParent(go.transform, false);
                        }
                        go = child.gameObject;
                    }
                    string types = parts.Length > 1 ? parts[1] : string.Empty;
                    foreach (string typeName in types.Split(',').Select(t => t.Trim()).Where(t => t.Length > 0))
                    {
                        go.AddComponent(FindType(typeName));
                    }
                }
            }
            return root;
        }

        private static Type FindType(string typeName)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type t = assembly.GetType(typeName) ?? assembly.GetType("UnityEngine." + typeName);
                if (t != null && typeof(Component).IsAssignableFrom(t))
                {
                    return t;
                }
            }
            throw new ArgumentException("No component type " + typeName);
        }
    }
}
