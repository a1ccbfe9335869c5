using System;
using LuaInterface;

public class Game_ModuleSceneWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.ModuleScene), typeof(Framework.AbstractModule));
		L.RegFunction("ShowScene", ShowScene);
		L.RegFunction("ShowMyRole", ShowMyRole);
		L.RegFunction("RoleMove", RoleMove);
		L.RegFunction("RoleShowDamage", RoleShowDamage);
		L.RegFunction("UpdateRoleAvatar", UpdateRoleAvatar);
		L.RegFunction("RoleDead", RoleDead);
		L.RegFunction("RoleAlive", RoleAlive);
		L.RegFunction("RoleAddBuff", RoleAddBuff);
		L.RegFunction("RoleRemoveBuff", RoleRemoveBuff);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowScene(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.ShowScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMyRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.ShowMyRole(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 10);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
			int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
			obj.RoleMove(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleShowDamage(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.RoleShowDamage(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRoleAvatar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateRoleAvatar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleDead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleDead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleAlive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAddBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.RoleAddBuff(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleRemoveBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RoleRemoveBuff(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
