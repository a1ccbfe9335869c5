/*
 * Exposes ModelMap to Lua as an AbstractModel subclass with one method, GetMapPointPath.
 */
using System;
using LuaInterface;

public class Game_ModelMapWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.ModelMap), typeof(Framework.AbstractModel));
		L.RegFunction("GetMapPointPath", GetMapPointPath);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapPointPath(IntPtr L)
	{
		try
		{
			// Counts the receiver and two numbers, so Lua calls map:GetMapPointPath(a, b).
			ToLua.CheckArgsCount(L, 3);
			Game.ModelMap obj = (Game.ModelMap)ToLua.CheckObject<Game.ModelMap>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<Game.MapPointCFG> o = obj.GetMapPointPath(arg0, arg1);
			// The returned List<MapPointCFG> goes to Lua as one userdata, not a Lua table.
			ToLua.PushSealed(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
