/*
 * Gives Lua a YY.YY class with three properties: YY_Enabled is static and read or written without
 * an object, while appID and serverID belong to the object Lua indexes. Getters push the value and
 * return 1; setters read the new value from slot 2 and return 0.
 */
using System;
using LuaInterface;

public class YY_YYWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(YY.YY), typeof(System.Object));
		L.RegVar("YY_Enabled", get_YY_Enabled, set_YY_Enabled);
		L.RegVar("appID", get_appID, set_appID);
		L.RegVar("serverID", get_serverID, set_serverID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_YY_Enabled(IntPtr L)
	{
		try
		{
			LuaDLL.lua_pushboolean(L, YY.YY.YY_Enabled);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_appID(IntPtr L)
	{
		object o = null;

		try
		{
			// For instance properties the indexed object sits in slot 1, so obj.appID reads it
			// from there, and the setters take the new value from slot 2.
			o = ToLua.ToObject(L, 1);
			YY.YY obj = (YY.YY)o;
			int ret = obj.appID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index appID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_serverID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YY.YY obj = (YY.YY)o;
			string ret = obj.serverID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_YY_Enabled(IntPtr L)
	{
		try
		{
			// The static setter ignores slot 1 and uses only slot 2, so YY.YY.YY_Enabled = true
			// needs no instance.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			YY.YY.YY_Enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_appID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YY.YY obj = (YY.YY)o;
			// The number is truncated to int: obj.appID = 12.7 stores 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.appID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index appID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_serverID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			YY.YY obj = (YY.YY)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.serverID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index serverID on a nil value");
		}
	}
}
