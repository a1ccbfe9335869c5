/*
 * Exposes Game.Joystick to Lua through ToLua. Register builds a Lua class table whose entries
 * point at the static callbacks below. Each callback reads its arguments from the Lua stack
 * starting at index 1, where methods and the property expect the Joystick instance, and forwards
 * them to the C# object. It then returns how many values it pushed back for Lua to receive. Any
 * exception is caught and handed to toluaL_exception, which turns it into a Lua error inside the
 * callback.
 */
using System;
using LuaInterface;

public class Game_JoystickWrap {
	public Game_JoystickWrap() {
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.Joystick), typeof(object));
		L.RegFunction("SetJoystickLink", SetJoystickLink);
		L.RegFunction("SetJoystickOffset", SetJoystickOffset);
		// Lua scripts create a Joystick by calling New, which maps to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateGame_Joystick);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("thresholdScale", get_thresholdScale, set_thresholdScale);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can call it on
	/// ahead-of-time compiled platforms.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_Joystick(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the single GComponent overload exists, so New() with zero or two arguments
			// falls through to the throw below.
			if (count == 1)
			{
				FairyGUI.GComponent arg0 = (FairyGUI.GComponent)ToLua.CheckObject<FairyGUI.GComponent>(L, 1);
				Game.Joystick obj = new Game.Joystick(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Joystick.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetJoystickLink(IntPtr L)
	{
		try
		{
			// The count includes the instance itself, so joystick:SetJoystickLink(true) passes
			// exactly two values.
			ToLua.CheckArgsCount(L, 2);
			Game.Joystick obj = (Game.Joystick)ToLua.CheckObject<Game.Joystick>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.SetJoystickLink(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetJoystickOffset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.Joystick obj = (Game.Joystick)ToLua.CheckObject<Game.Joystick>(L, 1);
			// Lua numbers arrive as doubles and are narrowed to float to match the C# signature.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			obj.SetJoystickOffset(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_thresholdScale(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever slot 1 held to
		// toluaL_exception, which uses it with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check, so a value of the wrong type fails at the cast and is
			// reported through the catch.
			o = ToLua.ToObject(L, 1);
			Game.Joystick obj = (Game.Joystick)o;
			System.Single ret = obj.thresholdScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thresholdScale on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_thresholdScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Joystick obj = (Game.Joystick)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.thresholdScale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thresholdScale on a nil value");
		}
	}
}
