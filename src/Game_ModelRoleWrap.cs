/*
 * Exposes ModelRole to Lua as an AbstractModel subclass with four instance methods and a read-only
 * myRole property. Methods count the receiver at index 1 in their fixed argument counts.
 */
using System;
using LuaInterface;

public class Game_ModelRoleWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.ModelRole), typeof(Framework.AbstractModel));
		L.RegFunction("GetRoleByID", GetRoleByID);
		L.RegFunction("SetMyRole", SetMyRole);
		L.RegFunction("AddRole", AddRole);
		L.RegFunction("RemoveRole", RemoveRole);
		L.RegVar("myRole", get_myRole, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetRoleByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelRole obj = (Game.ModelRole)ToLua.CheckObject<Game.ModelRole>(L, 1);
			// The ID is truncated toward zero, so GetRoleByID(12.7) looks up 12.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.RoleData o = obj.GetRoleByID(arg0);
			// One value is returned: the RoleData GetRoleByID produced.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetMyRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelRole obj = (Game.ModelRole)ToLua.CheckObject<Game.ModelRole>(L, 1);
			// Argument 2 must be a MyRoleData, not just any RoleData, or the check raises a Lua
			// error.
			Game.MyRoleData arg0 = (Game.MyRoleData)ToLua.CheckObject<Game.MyRoleData>(L, 2);
			obj.SetMyRole(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelRole obj = (Game.ModelRole)ToLua.CheckObject<Game.ModelRole>(L, 1);
			// AddRole takes any RoleData, including DropRoleData, which Lua registers as a
			// RoleData subclass.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.AddRole(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelRole obj = (Game.ModelRole)ToLua.CheckObject<Game.ModelRole>(L, 1);
			// RemoveRole takes an ID rather than the object, truncated the same way.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RemoveRole(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_myRole(IntPtr L)
	{
		object o = null;

		try
		{
			// The receiver is read without a type check; a nil receiver is reported as indexing
			// myRole on nil.
			o = ToLua.ToObject(L, 1);
			Game.ModelRole obj = (Game.ModelRole)o;
			Game.MyRoleData ret = obj.myRole;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index myRole on a nil value");
		}
	}
}
