using System;
using LuaInterface;

public class Game_ModuleMapWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.ModuleMap), typeof(Framework.AbstractModule));
		L.RegFunction("ShowMap", ShowMap);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMap(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.ShowMap(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
