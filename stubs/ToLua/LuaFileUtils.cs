// Stand-in for ToLua's LuaFileUtils: finds Lua files for require and DoFile in the search folders; LuaLoader overrides it to read bundles.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class LuaFileUtils
{
    protected static LuaFileUtils instance;
    public bool beZip;
    protected Dictionary<string, AssetBundle> zipMap = new Dictionary<string, AssetBundle>();
    readonly List<string> _searchPaths = new List<string>();

    public static LuaFileUtils Instance
    {
        get { return instance ?? (instance = new LuaFileUtils()); }
    }

    public void AddSearchPath(string path)
    {
        _searchPaths.Add(path);
    }

    public void AddSearchBundle(string name, AssetBundle bundle)
    {
        zipMap[name] = bundle;
    }

    public Dictionary<string, AssetBundle> GetLuaBundles()
    {
        return zipMap;
    }

    public void ClearZipMap()
    {
        zipMap.Clear();
    }

    /// <summary>
    /// Only the disk folders are searched here, and beZip and the registered bundles are ignored;
    /// ToLua reads from those bundles when beZip is set.
    /// </summary>
    public virtual byte[] ReadFile(string fileName)
    {
        if (!fileName.EndsWith(".lua"))
        {
            fileName += ".lua";
        }
        foreach (string dir in _searchPaths)
        {
            string path = Path.Combine(dir, fileName);
            if (File.Exists(path))
            {
                return File.ReadAllBytes(path);
            }
        }
        return null;
    }

    public virtual void ReadFileAsync(string fileName, Action<byte[]> callback)
    {
        callback(ReadFile(fileName));
    }
}
