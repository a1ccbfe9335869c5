/*
 * Registers FairyGUI.GComponent for Lua with GObject as its base type and exposes only AddChild.
 */
using System;
using LuaInterface;

public class FairyGUI_GComponentWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FairyGUI.GComponent), typeof(FairyGUI.GObject));
		L.RegFunction("AddChild", AddChild);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddChild(IntPtr L)
	{
		try
		{
			// The component must be in slot 1 and the child in slot 2; the GObject that AddChild
			// returns is pushed back as the single result.
			ToLua.CheckArgsCount(L, 2);
			FairyGUI.GComponent obj = (FairyGUI.GComponent)ToLua.CheckObject<FairyGUI.GComponent>(L, 1);
			FairyGUI.GObject arg0 = (FairyGUI.GObject)ToLua.CheckObject<FairyGUI.GObject>(L, 2);
			FairyGUI.GObject o = obj.AddChild(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
