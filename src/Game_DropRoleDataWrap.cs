/*
 * Gives Lua read-write access to DropRoleData's dropIcon and syncID, on top of what RoleData
 * exposes. Getters read the receiver at index 1; setters also take the new value at index 2.
 */
using System;
using LuaInterface;

public class Game_DropRoleDataWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.DropRoleData), typeof(Game.RoleData));
		L.RegVar("dropIcon", get_dropIcon, set_dropIcon);
		L.RegVar("syncID", get_syncID, set_syncID);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_dropIcon(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is fetched without a type check; a wrong type fails the cast and ends
			// in the catch.
			o = ToLua.ToObject(L, 1);
			Game.DropRoleData obj = (Game.DropRoleData)o;
			string ret = obj.dropIcon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_syncID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.DropRoleData obj = (Game.DropRoleData)o;
			int ret = obj.syncID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index syncID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_dropIcon(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.DropRoleData obj = (Game.DropRoleData)o;
			// The new value is read by CheckString before dropIcon is assigned, so a failed check
			// leaves the old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.dropIcon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_syncID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.DropRoleData obj = (Game.DropRoleData)o;
			// Fractions are truncated toward zero, e.g. 7.9 becomes 7 and -7.9 becomes -7.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.syncID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index syncID on a nil value");
		}
	}
}
