/*
 * The hook signature takes a native state pointer and a Lua_Debug record passed by reference, so
 * the record is shared, not copied.
 */
using System;

namespace LuaInterface
{
    public delegate void LuaHookFunc( IntPtr L, ref Lua_Debug ar );
}
