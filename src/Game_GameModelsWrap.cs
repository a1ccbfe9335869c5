/*
 * Lets Lua reach the static GameModels holder: a Reset call and read-only map, role and skill
 * fields.
 */
using System;
using LuaInterface;

public class Game_GameModelsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.GameModels), typeof(System.Object));
		L.RegFunction("Reset", Reset);
		L.RegVar("map", get_map, null);
		L.RegVar("role", get_role, null);
		L.RegVar("skill", get_skill, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset takes no receiver, so Lua calls GameModels.Reset() with a dot.
			ToLua.CheckArgsCount(L, 0);
			Game.GameModels.Reset();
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
			// The getter ignores any arguments and reads map anew on each access, so Lua gets its
			// current value.
			ToLua.PushObject(L, Game.GameModels.map);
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
			// With no setter, assigning GameModels.role from Lua does not reach this field.
			ToLua.PushObject(L, Game.GameModels.role);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skill(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Game.GameModels.skill);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
