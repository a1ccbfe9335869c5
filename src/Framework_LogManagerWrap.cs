/*
 * Binds Framework.LogManager to Lua as a class derived from Framework.Manager, registering
 * methods, a constructor and read/write properties in Register. Each callback follows one path:
 * read the stack, check slot 1 as the LogManager instance and the following slots as arguments,
 * call the C# member, then push any result and return the number of values pushed. Overloaded
 * methods pick a branch by the argument count from lua_gettop. Every callback wraps its work in
 * try/catch and hands exceptions to toluaL_exception, so a C# failure comes back to Lua as an
 * error rather than escaping through the native call.
 */
using System;
using LuaInterface;

public class Framework_LogManagerWrap
{
	public static void Register(LuaState L)
	{
		// The second type names the base class, so the LogManager table is linked to the
		// Framework.Manager table registered elsewhere.
		L.BeginClass(typeof(Framework.LogManager), typeof(Framework.Manager));
		L.RegFunction("RegisterLogger", RegisterLogger);
		L.RegFunction("UnregisterLogger", UnregisterLogger);
		L.RegFunction("Info", Info);
		L.RegFunction("Warn", Warn);
		L.RegFunction("Error", Error);
		L.RegFunction("Fatal", Fatal);
		L.RegFunction("Log", Log);
		L.RegFunction("LogScreen", LogScreen);
		L.RegFunction("Update", Update);
		L.RegFunction("OnGUI", OnGUI);
		// Lua creates instances through New, which goes to the zero-argument constructor below;
		// __tostring reuses the shared ToLua formatter.
		L.RegFunction("New", _CreateFramework_LogManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each property registers a getter and a setter, so all nine here are both readable and
		// writable from Lua.
		L.RegVar("enabled", get_enabled, set_enabled);
		L.RegVar("isPrint", get_isPrint, set_isPrint);
		L.RegVar("isPrintToScreen", get_isPrintToScreen, set_isPrintToScreen);
		L.RegVar("isSaveLog", get_isSaveLog, set_isSaveLog);
		L.RegVar("isSendLog", get_isSendLog, set_isSendLog);
		L.RegVar("isCatchLog", get_isCatchLog, set_isCatchLog);
		L.RegVar("logCallback", get_logCallback, set_logCallback);
		L.RegVar("logUrl", get_logUrl, set_logUrl);
		L.RegVar("logItem", get_logItem, set_logItem);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_LogManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form exists, so any argument at all, for example
			// LogManager.New(1), takes the throw branch.
			if (count == 0)
			{
				Framework.LogManager obj = new Framework.LogManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LogManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RegisterLogger(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With colon syntax mgr:RegisterLogger("net") the stack holds mgr at slot 1 and "net"
			// at slot 2, giving count 2; adding a level makes count 3 and selects the two-argument
			// overload.
			if (count == 2)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Framework.Logger o = obj.RegisterLogger(arg0);
				// The Logger returned by the C# call is pushed as a userdata and is the single Lua
				// result.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				// Slot 3 must hold a LogLevel value, such as one read from the LogLevel enum
				// table; a plain number is not what this check asks for.
				Framework.LogLevel arg1 = (Framework.LogLevel)ToLua.CheckObject(L, 3, typeof(Framework.LogLevel));
				Framework.Logger o = obj.RegisterLogger(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LogManager.RegisterLogger");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int UnregisterLogger(IntPtr L)
	{
		try
		{
			// Exactly two slots are required, the instance and the logger name; any other count
			// throws before the instance is read.
			ToLua.CheckArgsCount(L, 2);
			Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Framework.Logger o = obj.UnregisterLogger(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Info takes either one message string or two strings, chosen by the stack count of 2 or 3,
	/// and returns nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Info(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Info(arg0);
				// Zero results are returned because the C# call has no value to hand back.
				return 0;
			}
			else if (count == 3)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.Info(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LogManager.Info");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same dispatch as Info: count 2 calls the single-string overload, count 3 the two-string
	/// overload, anything else raises an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Warn(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Warn(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.Warn(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LogManager.Warn");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Error follows the Info pattern, with the instance at slot 1 and one or two strings after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Error(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Error(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.Error(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LogManager.Error");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Fatal follows the Info pattern, with the instance at slot 1 and one or two strings after it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Fatal(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				obj.Fatal(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				string arg1 = ToLua.CheckString(L, 3);
				obj.Fatal(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LogManager.Fatal");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Log(IntPtr L)
	{
		try
		{
			// Log needs four slots in fixed order: instance, a string, a LogLevel at slot 3, and a
			// second string.
			ToLua.CheckArgsCount(L, 4);
			Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			Framework.LogLevel arg1 = (Framework.LogLevel)ToLua.CheckObject(L, 3, typeof(Framework.LogLevel));
			string arg2 = ToLua.CheckString(L, 4);
			obj.Log(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LogScreen(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			obj.LogScreen(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Update takes the instance and one numeric argument, so exactly two slots.
			ToLua.CheckArgsCount(L, 2);
			Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
			// luaL_checknumber yields a double, which is narrowed to float to match the C#
			// parameter; 0.016 from Lua arrives as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnGUI(IntPtr L)
	{
		try
		{
			// OnGUI takes no arguments, so the instance at slot 1 is the only slot allowed.
			ToLua.CheckArgsCount(L, 1);
			Framework.LogManager obj = (Framework.LogManager)ToLua.CheckObject<Framework.LogManager>(L, 1);
			obj.OnGUI();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_enabled(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from slot 1
		// to the error handler.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil, o is null and the field read throws; the catch then gives
			// toluaL_exception the null object and the nil-index message.
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.enabled;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPrint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.isPrint;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPrint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPrintToScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.isPrintToScreen;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPrintToScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSaveLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.isSaveLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSaveLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isSendLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.isSendLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSendLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isCatchLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool ret = obj.isCatchLog;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCatchLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			// The delegate value is pushed through ToLua.Push, which picks the conversion for the
			// delegate type.
			Framework.LogCallbackHandler ret = obj.logCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			string ret = obj.logUrl;
			// The string is pushed with lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_logItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			Framework.LogItem ret = obj.logItem;
			// The LogItem is pushed as an object reference with PushObject.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logItem on a nil value");
		}
	}

	/// <summary>
	/// Setters read the instance from slot 1 and the new value from slot 2, and return zero because
	/// assignment yields no Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_enabled(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			// luaL_checkboolean checks slot 2 as a boolean before the assignment, so the field is
			// left unchanged when the value is rejected.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.enabled = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enabled on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPrint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPrint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPrint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPrintToScreen(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isPrintToScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPrintToScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSaveLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSaveLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSaveLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isSendLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSendLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSendLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isCatchLog(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isCatchLog = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isCatchLog on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			// CheckDelegate reads slot 2 as a LogCallbackHandler, so a Lua value can be stored as
			// the C# callback.
			Framework.LogCallbackHandler arg0 = (Framework.LogCallbackHandler)ToLua.CheckDelegate<Framework.LogCallbackHandler>(L, 2);
			obj.logCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logUrl(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			// The new URL must be a string at slot 2, checked by CheckString before it is stored.
			string arg0 = ToLua.CheckString(L, 2);
			obj.logUrl = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logUrl on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_logItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LogManager obj = (Framework.LogManager)o;
			// Slot 2 must hold a LogItem object, checked by the generic CheckObject before it
			// replaces the current item.
			Framework.LogItem arg0 = (Framework.LogItem)ToLua.CheckObject<Framework.LogItem>(L, 2);
			obj.logItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index logItem on a nil value");
		}
	}
}
