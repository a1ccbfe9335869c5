/*
 * Registers Framework.ColorUtil as a Lua class. It offers two functions that turn a packed number
 * into a UnityEngine.Color, plus a zero-argument New constructor and __tostring. Each conversion
 * callback checks for one argument, converts the Lua number to uint, calls the matching ColorUtil
 * method and pushes the resulting Color back through ToLua.Push.
 */
using System;
using UnityEngine;

    /// <summary>
    /// 颜色C#封装
    /// </summary>
    public class Framework_ColorUtilWrap
    {
        public static void Register(LuaInterface.LuaState L)
        {
            L.BeginClass(typeof(Framework.ColorUtil), typeof(System.Object), null);
            L.RegFunction("FromHexRGB", FromHexRGB);
            L.RegFunction("FromHexARGB", FromHexARGB);
            // New only accepts zero arguments; FromHexRGB and FromHexARGB are called on the class
            // table without an instance.
            L.RegFunction("New", _CreateFramework_ColorUtil);
            L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
            L.EndClass();
        }
		
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int _CreateFramework_ColorUtil(IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);

                if (count == 0)
                {
                    Framework.ColorUtil obj = new Framework.ColorUtil();
                    LuaInterface.ToLua.PushObject(L, obj);
                    return 1;
                }
                else
                {                    
                    return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ColorUtil.New");                    
                }				
            }
            catch(Exception e)
            {				
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int FromHexRGB(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                // The Lua number arrives as a double and is cast to uint, dropping any fraction;
                // for example 0xFF8800 written in Lua is 16746496 and reaches FromHexRGB as that
                // same uint.
                uint hex = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);                
				UnityEngine.Color o = Framework.ColorUtil.FromHexRGB(hex);
                // The Color struct is pushed through ToLua.Push, so Lua receives its own converted
                // value rather than a reference to C# state.
                LuaInterface.ToLua.Push(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int FromHexARGB(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                // uint matters for ARGB input: 0x80FF0000 is 2164195328, which fits in uint but is
                // larger than int.MaxValue.
                uint hex = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 1);                
				UnityEngine.Color o = Framework.ColorUtil.FromHexARGB(hex);
                LuaInterface.ToLua.Push(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
	}
