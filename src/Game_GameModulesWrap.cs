/*
 * Lets Lua reach the static GameModules holder: a Reset call and read-only map, role, scene and
 * effect fields.
 */
using System;
using LuaInterface;

public class Game_GameModulesWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.GameModules), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegVar("map", get_map, null);
		L.RegVar("role", get_role, null);
		L.RegVar("scene", get_scene, null);
		L.RegVar("effect", get_effect, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// No arguments are allowed, not even the class table a colon call would pass.
			ToLua.CheckArgsCount(L, 0);
			Game.GameModules.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_map(IntPtr L)
	{
		try
		{
			// Each getter reads its static field at call time and pushes it, with no receiver
			// check.
			ToLua.PushObject(L, Game.GameModules.map);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_role(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Game.GameModules.role);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scene(IntPtr L)
	{
		try
		{
			// Like the others, scene has no setter, so Lua cannot assign it through this binding.
			ToLua.PushObject(L, Game.GameModules.scene);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_effect(IntPtr L)
	{
		try
		{
			// effect follows the same pattern; an exception here becomes a Lua error.
			ToLua.PushObject(L, Game.GameModules.effect);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
