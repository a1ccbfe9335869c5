/*
 * Exposes the url property of FairyGUI.GLoader to Lua as a read/write variable, with GObject as
 * the registered base type.
 */
using System;
using LuaInterface;

public class FairyGUI_GLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FairyGUI.GLoader), typeof(FairyGUI.GObject));
		L.RegVar("url", get_url, set_url);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_url(IntPtr L)
	{
		// o is declared outside the try so the handler can pass whatever was read from slot 1 to
		// toluaL_exception with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FairyGUI.GLoader obj = (FairyGUI.GLoader)o;
			string ret = obj.url;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_url(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			FairyGUI.GLoader obj = (FairyGUI.GLoader)o;
			// Slot 2 must be a string; the setter returns 0 because it pushes nothing back to Lua.
			string arg0 = ToLua.CheckString(L, 2);
			obj.url = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}
}
