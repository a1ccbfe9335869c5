/*
 * Exposes the static FairyGUI.GRoot.inst to Lua as a read-only variable; the getter reads no stack
 * slot because no object is needed.
 */
using System;
using LuaInterface;

public class FairyGUI_GRootWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FairyGUI.GRoot), typeof(FairyGUI.GComponent));
		L.RegVar("inst", get_inst, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_inst(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, FairyGUI.GRoot.inst);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
