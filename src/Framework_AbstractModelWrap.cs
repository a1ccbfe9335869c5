/*
 * Registers AbstractModel in Lua as a subclass of EventDispatcher with one instance method, Reset.
 */
using System;
using LuaInterface;

public class Framework_AbstractModelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AbstractModel), typeof(Framework.EventDispatcher));
		L.RegFunction("Reset", Reset);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// The count of 1 is the receiver alone, so Lua calls model:Reset().
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractModel obj = (Framework.AbstractModel)ToLua.CheckObject<Framework.AbstractModel>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
