using System;
using LuaInterface;

public class FairyGUI_GLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(FairyGUI.GLoader), typeof(FairyGUI.GObject));
		L.EndClass();
	}
}
