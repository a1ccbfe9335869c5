/*
 * Contract for the Lua runtime: setup, running a file, calling a function by name, fetching
 * tables, getting script bytes by name, and registering asset bundles by name.
 */
using LuaInterface;
using UnityEngine;

namespace Framework
{
    public interface ILuaManager : IManager
    {
        void InitLua();
        void DoFile(string fileName);
        void CallFuncVoid(string funcName);
        LuaTable GetLuaTable(string fullPath);
        byte[] TryGetBytesByName(string fileName);
        void AddLuaAssetBundle(string name, AssetBundle assetBundle);
    }
}
