// Stand-in for ToLua's LuaDLL: the Lua C calls the bindings use, over KeraLua; checks throw LuaException instead of raising a Lua error.
using System;
using UnityEngine;
using KLua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            LuaState.Raise();
            lua_pushstring(L, o == null && msg != null ? msg : e.Message);
            return 1;
        }

        public static int luaL_throw(IntPtr L, string message)
        {
            throw new LuaException(message);
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            double? d = KLua.FromIntPtr(L).ToNumberX(stackPos);
            if (d == null)
            {
                throw ToLua.ArgError(L, stackPos, "number");
            }
            return d.Value;
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.Type(stackPos) != LuaType.Boolean)
            {
                throw ToLua.ArgError(L, stackPos, "boolean");
            }
            return l.ToBoolean(stackPos);
        }

        public static double lua_tonumber(IntPtr L, int stackPos)
        {
            return KLua.FromIntPtr(L).ToNumber(stackPos);
        }

        public static bool lua_toboolean(IntPtr L, int stackPos)
        {
            return KLua.FromIntPtr(L).ToBoolean(stackPos);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            KLua.FromIntPtr(L).PushBoolean(value);
        }

        public static void lua_pushinteger(IntPtr L, int value)
        {
            KLua.FromIntPtr(L).PushInteger(value);
        }

        public static void lua_pushnumber(IntPtr L, double value)
        {
            KLua.FromIntPtr(L).PushNumber(value);
        }

        public static void lua_pushstring(IntPtr L, string s)
        {
            ToLua.Push(L, s);
        }

        public static int lua_gettop(IntPtr L)
        {
            return KLua.FromIntPtr(L).GetTop();
        }

        public static void lua_pushvalue(IntPtr L, int stackPos)
        {
            KLua.FromIntPtr(L).PushCopy(stackPos);
        }

        public static void tolua_bindthis(IntPtr L, LuaCSFunction get, LuaCSFunction set)
        {
            LuaState.Get(L).BindThis(KLua.FromIntPtr(L), get, set);
        }

        /// <summary>
        /// Each luaopen_ below stores an empty table under its name in the registry's _LOADED, so
        /// require finds the module but it has no functions, whereas ToLua's are the native library
        /// openers that fill the module.
        /// </summary>
        static int OpenEmpty(IntPtr L, string name)
        {
            Debug.LogWarning("Lua module " + name + " is not available here: opened as an empty table");
            KLua l = KLua.FromIntPtr(L);
            l.NewTable();
            l.GetField(LuaRegistry.Index, "_LOADED");
            l.PushString(name);
            l.PushCopy(-3);
            l.RawSet(-3);
            l.Pop(1);
            return 1;
        }

        public static int luaopen_pb(IntPtr L)
        {
            return OpenEmpty(L, "pb");
        }

        public static int luaopen_struct(IntPtr L)
        {
            return OpenEmpty(L, "struct");
        }

        public static int luaopen_lpeg(IntPtr L)
        {
            return OpenEmpty(L, "lpeg");
        }

        public static int luaopen_cjson(IntPtr L)
        {
            return OpenEmpty(L, "cjson");
        }

        public static int luaopen_cjson_safe(IntPtr L)
        {
            return OpenEmpty(L, "cjson.safe");
        }

        public static int luaopen_socket_core(IntPtr L)
        {
            return OpenEmpty(L, "socket.core");
        }

        public static int luaopen_mime_core(IntPtr L)
        {
            return OpenEmpty(L, "mime.core");
        }
    }
}
