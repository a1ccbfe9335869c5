/*
 * Exposes MapPointCFG_Generate rows to Lua as read-only ID, MapID, MapX and MapY integers. Each
 * getter takes the receiver from index 1 without a type check and pushes the field with
 * lua_pushinteger.
 */
using System;
using LuaInterface;

public class Game_MapPointCFG_GenerateWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.MapPointCFG_Generate), typeof(System.Object));
		// Passing null as each setter keeps the four fields read-only in Lua.
		L.RegVar("ID", get_ID, null);
		L.RegVar("MapID", get_MapID, null);
		L.RegVar("MapX", get_MapX, null);
		L.RegVar("MapY", get_MapY, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil receiver leaves o null, so reading ID throws and the catch reports it as an
			// index on nil.
			o = ToLua.ToObject(L, 1);
			Game.MapPointCFG_Generate obj = (Game.MapPointCFG_Generate)o;
			int ret = obj.ID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so the error points at which access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapPointCFG_Generate obj = (Game.MapPointCFG_Generate)o;
			int ret = obj.MapID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapPointCFG_Generate obj = (Game.MapPointCFG_Generate)o;
			// MapX follows the same pattern as ID, with its own field name in the error message.
			int ret = obj.MapX;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapX on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MapY(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapPointCFG_Generate obj = (Game.MapPointCFG_Generate)o;
			int ret = obj.MapY;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MapY on a nil value");
		}
	}
}
