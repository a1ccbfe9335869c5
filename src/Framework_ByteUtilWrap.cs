/*
 * Exposes four bitwise helpers to Lua as a static library table named ByteUtil. Each callback
 * reads numbers from the Lua stack, truncates them to int, forwards them to the matching
 * Framework.ByteUtil method and pushes one integer back. Register has to run against a LuaState
 * before Lua code can call ByteUtil.AND and the others. Any C# exception thrown inside a callback
 * is caught and passed to toluaL_exception, whose return value becomes the callback's result.
 */
using System;

    /// <summary>
    /// 字节C#封装
    /// </summary>
    public class Framework_ByteUtilWrap
    {
        public static void Register(LuaInterface.LuaState L)
        {
            // The four RegFunction calls must sit between BeginStaticLibs and EndStaticLibs so
            // they are registered under the ByteUtil table; a call placed after EndStaticLibs
            // would not be part of it.
            L.BeginStaticLibs("ByteUtil");
            L.RegFunction("AND", AND);
            L.RegFunction("OR", OR);
            L.RegFunction("XOR", XOR);
            L.RegFunction("NOT", NOT);
            L.EndStaticLibs();
        }
		
	    /// <summary>
	    /// The attribute marks the method as a LuaCSFunction that native Lua code calls back into;
	    /// the int it returns is the number of values left on the Lua stack as results.
	    /// </summary>
	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int AND(IntPtr L)
        {
            try
            {
                // The call is rejected unless exactly two arguments were passed; NOT below differs
                // and expects one.
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                // luaL_checknumber yields a double and the int cast drops any fraction, so a Lua
                // call AND(5.9, 3) hands 5 and 3 to Framework.ByteUtil.AND.
                int left = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int right = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);                
				int o = Framework.ByteUtil.AND(left,right);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                // One result, the pushed integer, is reported back to Lua.
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int OR(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                int left = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int right = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);                
				int o = Framework.ByteUtil.OR(left,right);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int XOR(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.CheckArgsCount(L, 2);
                int left = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
                int right = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);                
				int o = Framework.ByteUtil.XOR(left,right);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int NOT(IntPtr L)
        {
            try
            {
                // Unlike AND, OR and XOR, this operation is unary, so the argument count checked
                // here is 1.
                LuaInterface.ToLua.CheckArgsCount(L, 1);
                int value = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
				int o = Framework.ByteUtil.NOT(value);
                LuaInterface.LuaDLL.lua_pushinteger(L, o);
                return 1;
            }
            catch (Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }

	}
