/*
 * Exposes BaseHUDView instances to Lua with five methods and a read-only ui property. Each method
 * checks an argument count that includes the receiver at index 1, converts the rest, calls through
 * and returns how many values it pushed. C# exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class Game_BaseHUDViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.BaseHUDView), typeof(System.Object));
		L.RegFunction("SetXY", SetXY);
		L.RegFunction("GetChild", GetChild);
		L.RegFunction("SetParent", SetParent);
		L.RegFunction("Show", Show);
		L.RegFunction("Hide", Hide);
		L.RegFunction("Dispose", Dispose);
		L.RegVar("ui", get_ui, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetXY(IntPtr L)
	{
		try
		{
			// Three covers the receiver plus x and y, so Lua calls hud:SetXY(x, y).
			ToLua.CheckArgsCount(L, 3);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			// Both coordinates arrive as Lua numbers and are narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetXY(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetChild(IntPtr L)
	{
		try
		{
			// hud:GetChild(name) makes a count of 2 and returns one value, the GObject found.
			ToLua.CheckArgsCount(L, 2);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			FairyGUI.GObject o = obj.GetChild(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetParent(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			// Argument 2 must be a UnityEngine.Transform, checked before SetParent runs.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetParent(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Show(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			obj.Show();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Hide(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			obj.Hide();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.BaseHUDView obj = (Game.BaseHUDView)ToLua.CheckObject<Game.BaseHUDView>(L, 1);
			// The Lua userdata still refers to the view after Dispose, so later calls from Lua
			// reach the disposed object.
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ui(IntPtr L)
	{
		// o sits outside try so the catch can pass the receiver, which stays null if reading it
		// failed.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.BaseHUDView obj = (Game.BaseHUDView)o;
			FairyGUI.GComponent ret = obj.ui;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// With o and this message, a nil receiver is reported as indexing ui on nil rather
			// than as the raw exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ui on a nil value");
		}
	}
}
