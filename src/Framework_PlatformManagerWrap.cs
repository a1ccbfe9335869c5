/*
 * Exposes Framework.PlatformManager to Lua through ToLua. Register declares the class with
 * Framework.Manager as its base and binds a constructor, five instance methods, __tostring and
 * seven fields to the static callbacks below. Each callback reads its arguments from the Lua stack
 * and calls the C# object. It pushes any result and returns how many values it pushed. Exceptions
 * are caught in each callback and passed to toluaL_exception, so a failure reaches Lua as an
 * error.
 */
using System;
using LuaInterface;

public class Framework_PlatformManagerWrap
{
	public static void Register(LuaState L)
	{
		// Everything registered up to EndClass belongs to this class, so EndClass must stay last.
		// Naming Framework.Manager as the base lets Lua reach the members bound for that type.
		L.BeginClass(typeof(Framework.PlatformManager), typeof(Framework.Manager), null);
		L.RegFunction("Update", Update);
		L.RegFunction("OnApplicationGetFocus", OnApplicationGetFocus);
		L.RegFunction("OnApplicationLoseFocus", OnApplicationLoseFocus);
		L.RegFunction("OnApplicationQuit", OnApplicationQuit);
		L.RegFunction("Vibrate", Vibrate);
		// Lua builds an instance with PlatformManager.New(), which runs the constructor callback
		// below.
		L.RegFunction("New", _CreateFramework_PlatformManager);
	 	L.RegFunction("__tostring", ToLua.op_ToString);
		// A null setter makes the field read-only from Lua; isIphoneX is registered the same way.
		L.RegVar("networkReachability", get_networkReachability, null);
		// These four fields hold System.Action callbacks, so Lua can both read and replace the
		// handler.
		L.RegVar("networkChanged", get_networkChanged, set_networkChanged);
		L.RegVar("applicationGetFocus", get_applicationGetFocus, set_applicationGetFocus);
		L.RegVar("applicationLoseFocus", get_applicationLoseFocus, set_applicationLoseFocus);
		L.RegVar("applicationQuit", get_applicationQuit, set_applicationQuit);
		L.RegVar("onEscKeyClicked", get_onEscKeyClicked, set_onEscKeyClicked);
		L.RegVar("isIphoneX", get_isIphoneX, null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only a call with no arguments; any argument count other than zero raises a Lua error
	/// instead of constructing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_PlatformManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. For PlatformManager.New() it is
			// 0; for PlatformManager.New(1) it is 1, which is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.PlatformManager obj = new Framework.PlatformManager();
				// The new object is pushed as the single return value, hence the 1 below.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.PlatformManager.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Expects exactly two stack slots: the instance and the time argument. For
			// mgr:Update(0.016), slot 1 is mgr and slot 2 is 0.016.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject raises an error unless slot 1 holds a PlatformManager.
			Framework.PlatformManager obj = (Framework.PlatformManager)ToLua.CheckObject<Framework.PlatformManager>(L, 1);
			// luaL_checknumber yields a double, which is narrowed to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			// Returning 0 tells Lua the method produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationGetFocus(IntPtr L)
	{
		try
		{
			// The instance is the only argument, so this must be called as
			// mgr:OnApplicationGetFocus() or with the instance passed explicitly.
			ToLua.CheckArgsCount(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)ToLua.CheckObject<Framework.PlatformManager>(L, 1);
			obj.OnApplicationGetFocus();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationLoseFocus(IntPtr L)
	{
		try
		{
			// Same pattern as OnApplicationGetFocus: one instance argument and no results.
			ToLua.CheckArgsCount(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)ToLua.CheckObject<Framework.PlatformManager>(L, 1);
			obj.OnApplicationLoseFocus();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnApplicationQuit(IntPtr L)
	{
		try
		{
			// Exactly one stack slot, the instance; any extra argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)ToLua.CheckObject<Framework.PlatformManager>(L, 1);
			obj.OnApplicationQuit();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Vibrate(IntPtr L)
	{
		try
		{
			// Vibrate takes no arguments beyond the instance and returns nothing to Lua.
			ToLua.CheckArgsCount(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)ToLua.CheckObject<Framework.PlatformManager>(L, 1);
			obj.Vibrate();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_networkReachability(IntPtr L)
	{
		// Declared outside the try block so the catch can hand the possibly-null object to
		// toluaL_exception, which uses it with the nil-index message.
		object o = null;

		try
		{
			// ToObject performs no type check, unlike CheckObject; a value of the wrong type fails
			// at the cast and lands in the catch.
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// The value is read as an int and pushed as a Lua integer.
			int ret = obj.networkReachability;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkReachability on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_networkChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			System.Action ret = obj.networkChanged;
			// The handler currently stored on the instance is pushed as one Lua value.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applicationGetFocus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			System.Action ret = obj.applicationGetFocus;
			// The getters for the remaining Action fields follow the same read-and-push pattern.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationGetFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applicationLoseFocus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			System.Action ret = obj.applicationLoseFocus;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationLoseFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_applicationQuit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			System.Action ret = obj.applicationQuit;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationQuit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onEscKeyClicked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			System.Action ret = obj.onEscKeyClicked;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEscKeyClicked on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isIphoneX(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			bool ret = obj.isIphoneX;
			// isIphoneX reaches Lua as a boolean rather than a number.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isIphoneX on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_networkChanged(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// Slot 1 is the instance and slot 2 the assigned value; CheckDelegate converts it to a
			// System.Action. Plain assignment replaces any earlier handler instead of adding to
			// it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.networkChanged = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index networkChanged on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applicationGetFocus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// As with networkChanged, the Lua value is converted and overwrites the stored
			// handler.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.applicationGetFocus = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationGetFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applicationLoseFocus(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// Assigning here discards whatever handler applicationLoseFocus held before.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.applicationLoseFocus = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationLoseFocus on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_applicationQuit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// Replaces the applicationQuit handler with the converted Lua value.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.applicationQuit = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index applicationQuit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onEscKeyClicked(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.PlatformManager obj = (Framework.PlatformManager)o;
			// Replaces the onEscKeyClicked handler; a setter pushes nothing, hence the 0 below.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.onEscKeyClicked = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onEscKeyClicked on a nil value");
		}
	}
}
