/*
 * Exposes three static GameEngine calls to Lua, each with a fixed argument count: InitEngine,
 * LoadAssetBundle, which returns a boolean, and ChangeStageSize.
 */
using System;
using LuaInterface;

public class Game_GameEngineWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.GameEngine), typeof(System.Object));
		L.RegFunction("InitEngine", InitEngine);
		L.RegFunction("LoadAssetBundle", LoadAssetBundle);
		L.RegFunction("ChangeStageSize", ChangeStageSize);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int InitEngine(IntPtr L)
	{
		try
		{
			// InitEngine takes no arguments; call it as GameEngine.InitEngine().
			ToLua.CheckArgsCount(L, 0);
			Game.GameEngine.InitEngine();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoadAssetBundle(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			// Both strings go in Lua order to the two parameters, and the boolean result is pushed
			// as the one return value.
			bool o = Game.GameEngine.LoadAssetBundle(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ChangeStageSize(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Sizes are truncated toward zero, so 1280.9 becomes 1280.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.GameEngine.ChangeStageSize(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
