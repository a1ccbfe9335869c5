/*
 * Exposes the static helper methods of Game.GameCSharpHelper to Lua. Register maps each Lua name
 * to a callback that demands an exact argument count and converts each Lua value, in order, to the
 * C# parameter type. The callback then calls the static method and returns 0, since none of the
 * callbacks push a result. Exceptions from C# become Lua errors in every catch block.
 */
using System;
using LuaInterface;

public class Game_GameCSharpHelperWrap
{
	public Game_GameCSharpHelperWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		// typeof(object) as the base gives Lua only the names registered here plus __tostring.
		L.BeginClass(typeof(Game.GameCSharpHelper), typeof(object), null);
		L.RegFunction("SetGameObjectActive", SetGameObjectActive);
		L.RegFunction("SetUICameraGray", SetUICameraGray);
		L.RegFunction("ShakeScreen", ShakeScreen);
		L.RegFunction("ShakeEntity", ShakeEntity);
		L.RegFunction("UnloadUnusedAssets", UnloadUnusedAssets);
		L.RegFunction("DoGC", DoGC);
		L.RegFunction("UnloadUnusedAssetsAndDoGC", UnloadUnusedAssetsAndDoGC);
		L.RegFunction("EnterGame", EnterGame);
		L.RegFunction("EnterLogin", EnterLogin);
		L.RegFunction("New", _CreateGame_GameCSharpHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// New accepts no arguments. Every other registered function calls a static method, so Lua code
	/// does not need an instance to use them.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_GameCSharpHelper(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.GameCSharpHelper obj = new Game.GameCSharpHelper();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.GameCSharpHelper.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetGameObjectActive(IntPtr L)
	{
		try
		{
			// Static functions are called with dot syntax, so the arguments start at slot 1 with
			// no receiver in front of them.
			ToLua.CheckArgsCount(L, 2);
			string arg0 = ToLua.CheckString(L, 1);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 2);
			Game.GameCSharpHelper.SetGameObjectActive(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetUICameraGray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// The order is the reverse of SetGameObjectActive: the boolean comes first and the
			// string second.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 1);
			string arg1 = ToLua.CheckString(L, 2);
			Game.GameCSharpHelper.SetUICameraGray(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShakeScreen(IntPtr L)
	{
		try
		{
			// Five values in fixed order: number, number, integer, number, boolean. The third is
			// truncated toward zero, so 3.9 becomes 3.
			ToLua.CheckArgsCount(L, 5);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
			Game.GameCSharpHelper.ShakeScreen(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShakeEntity(IntPtr L)
	{
		try
		{
			// Seven values are required. Slots 1 and 5 are truncated to int, slots 2, 3, 4 and 6
			// are narrowed to float, and slot 7 must be a boolean. Passing six or eight values
			// fails this count check before any conversion happens.
			ToLua.CheckArgsCount(L, 7);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 4);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 5);
			float arg5 = (float)LuaDLL.luaL_checknumber(L, 6);
			bool arg6 = LuaDLL.luaL_checkboolean(L, 7);
			Game.GameCSharpHelper.ShakeEntity(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadUnusedAssets(IntPtr L)
	{
		try
		{
			// No arguments are allowed; calling with any value raises a Lua error rather than
			// ignoring it.
			ToLua.CheckArgsCount(L, 0);
			Game.GameCSharpHelper.UnloadUnusedAssets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DoGC(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 0);
			Game.GameCSharpHelper.DoGC();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UnloadUnusedAssetsAndDoGC(IntPtr L)
	{
		try
		{
			// Same zero-argument rule as UnloadUnusedAssets and DoGC.
			ToLua.CheckArgsCount(L, 0);
			Game.GameCSharpHelper.UnloadUnusedAssetsAndDoGC();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterGame(IntPtr L)
	{
		try
		{
			// Exactly one argument is required, and it is converted with CheckString before
			// EnterGame runs.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Game.GameCSharpHelper.EnterGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int EnterLogin(IntPtr L)
	{
		try
		{
			// Same single-string contract as EnterGame.
			ToLua.CheckArgsCount(L, 1);
			string arg0 = ToLua.CheckString(L, 1);
			Game.GameCSharpHelper.EnterLogin(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
