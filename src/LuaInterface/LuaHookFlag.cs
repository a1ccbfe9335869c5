#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    public enum LuaHookFlag
    {
        LUA_HOOKCALL,
        LUA_HOOKRET,
        LUA_HOOKLINE,
        LUA_HOOKCOUNT,
        LUA_HOOKTAILRET
    }

    public enum LuaMask
    {
        LUA_MASKCALL = ( 1 << (int)LuaHookFlag.LUA_HOOKCALL ),
        LUA_MASKRET = ( 1 << (int)LuaHookFlag.LUA_HOOKRET ),
        LUA_MASKLINE = ( 1 << (int)LuaHookFlag.LUA_HOOKLINE ),
        LUA_MASKCOUNT = ( 1 << (int)LuaHookFlag.LUA_HOOKCOUNT )
    }
}
