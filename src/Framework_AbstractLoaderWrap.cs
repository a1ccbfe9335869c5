/*
 * Exposes Framework.AbstractLoader to Lua scripts through the tolua binding layer. Register
 * declares the class on a LuaState and binds each Lua-visible name to one of the private static
 * callbacks below, which the Lua runtime later calls with a raw state pointer. Each callback reads
 * its receiver and arguments from the Lua stack, forwards them to the matching AbstractLoader
 * member, pushes any result, and returns how many values it pushed. Every callback wraps its work
 * in try/catch and reports a C# exception as a Lua error rather than letting it escape. Register
 * must run on a state before Lua code there can use the class.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class Framework_AbstractLoaderWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, because each one
	/// attaches to the class that BeginClass opened. The class is declared with object as its base
	/// type and no extra type argument. Moving a registration after EndClass, or dropping one,
	/// removes that name from the Lua side.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AbstractLoader), typeof(object), null);
		L.RegFunction("Start", new LuaCSFunction(Framework_AbstractLoaderWrap.Start));
		L.RegFunction("Stop", new LuaCSFunction(Framework_AbstractLoaderWrap.Stop));
		L.RegFunction("Dispose", new LuaCSFunction(Framework_AbstractLoaderWrap.Dispose));
		L.RegFunction("SetParam", new LuaCSFunction(Framework_AbstractLoaderWrap.SetParam));
		L.RegFunction("GetParam", new LuaCSFunction(Framework_AbstractLoaderWrap.GetParam));
		L.RegFunction("AddParam", new LuaCSFunction(Framework_AbstractLoaderWrap.AddParam));
		L.RegFunction("OnPoolGet", new LuaCSFunction(Framework_AbstractLoaderWrap.OnPoolGet));
		L.RegFunction("OnPoolReset", new LuaCSFunction(Framework_AbstractLoaderWrap.OnPoolReset));
		L.RegFunction("OnPoolDispose", new LuaCSFunction(Framework_AbstractLoaderWrap.OnPoolDispose));
		// __tostring goes to the shared ToLua.op_ToString helper rather than to a wrapper in this
		// class, so tostring(loader) in Lua runs that library routine.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter callback with a setter callback under one property name: a Lua
		// read calls the first and a Lua assignment calls the second. loadTimeOut is static on
		// AbstractLoader but is registered like the other fields, so reading or writing it through
		// any loader reaches the one shared value.
		L.RegVar("loadTimeOut", new LuaCSFunction(Framework_AbstractLoaderWrap.get_loadTimeOut), new LuaCSFunction(Framework_AbstractLoaderWrap.set_loadTimeOut));
		L.RegVar("urlRelative", new LuaCSFunction(Framework_AbstractLoaderWrap.get_urlRelative), new LuaCSFunction(Framework_AbstractLoaderWrap.set_urlRelative));
		// No setter is passed for urlAbsolute, so Lua code can read it but has no assignment path
		// for it.
		L.RegVar("urlAbsolute", new LuaCSFunction(Framework_AbstractLoaderWrap.get_urlAbsolute), null);
		L.RegVar("type", new LuaCSFunction(Framework_AbstractLoaderWrap.get_type), new LuaCSFunction(Framework_AbstractLoaderWrap.set_type));
		L.RegVar("loadParams", new LuaCSFunction(Framework_AbstractLoaderWrap.get_loadParams), new LuaCSFunction(Framework_AbstractLoaderWrap.set_loadParams));
		L.RegVar("stats", new LuaCSFunction(Framework_AbstractLoaderWrap.get_stats), new LuaCSFunction(Framework_AbstractLoaderWrap.set_stats));
		L.RegVar("state", new LuaCSFunction(Framework_AbstractLoaderWrap.get_state), new LuaCSFunction(Framework_AbstractLoaderWrap.set_state));
		L.RegVar("data", new LuaCSFunction(Framework_AbstractLoaderWrap.get_data), new LuaCSFunction(Framework_AbstractLoaderWrap.set_data));
		L.RegVar("asset", new LuaCSFunction(Framework_AbstractLoaderWrap.get_asset), new LuaCSFunction(Framework_AbstractLoaderWrap.set_asset));
		L.RegVar("error", new LuaCSFunction(Framework_AbstractLoaderWrap.get_error), new LuaCSFunction(Framework_AbstractLoaderWrap.set_error));
		L.RegVar("startCallback", new LuaCSFunction(Framework_AbstractLoaderWrap.get_startCallback), new LuaCSFunction(Framework_AbstractLoaderWrap.set_startCallback));
		L.RegVar("stopCallback", new LuaCSFunction(Framework_AbstractLoaderWrap.get_stopCallback), new LuaCSFunction(Framework_AbstractLoaderWrap.set_stopCallback));
		L.RegVar("completeCallback", new LuaCSFunction(Framework_AbstractLoaderWrap.get_completeCallback), new LuaCSFunction(Framework_AbstractLoaderWrap.set_completeCallback));
		L.RegVar("errorCallback", new LuaCSFunction(Framework_AbstractLoaderWrap.get_errorCallback), new LuaCSFunction(Framework_AbstractLoaderWrap.set_errorCallback));
		L.RegVar("progressCallback", new LuaCSFunction(Framework_AbstractLoaderWrap.get_progressCallback), new LuaCSFunction(Framework_AbstractLoaderWrap.set_progressCallback));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a target that native code can call back into, which
	/// ahead-of-time compiled runtimes need for functions handed to the Lua library. The same
	/// attribute is on every callback below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Start is overloaded, so the wrapper picks an overload by argument count. With colon
			// syntax the loader itself is argument 1: loader:Start() gives a top of 1 and calls
			// Start(), while loader:Start("ui/panel") gives a top of 2 and calls Start(url) with
			// that string.
			if (num == 1)
			{
				Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
				abstractLoader.Start();
				result = 0;
			}
			else if (num == 2)
			{
				Framework.AbstractLoader abstractLoader2 = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
				string url = ToLua.CheckString(L, 2);
				abstractLoader2.Start(url);
				result = 0;
			}
			else
			{
				// Any other count, such as 0 or 3, is reported to Lua as an error naming the
				// method, and neither overload runs.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AbstractLoader.Start");
			}
		}
		catch (Exception e)
		{
			// Exceptions from the argument checks or from Start itself end up here and become a
			// Lua error for the calling script.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the loader, is accepted. A call such as loader:Stop(true) is
			// rejected by CheckArgsCount before the loader is touched. Returning 0 tells Lua the
			// call produced no values.
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			abstractLoader.Stop();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// Dispose has the same single-argument shape as Stop, so Lua code can call the
			// loader's Dispose directly.
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			abstractLoader.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetParam(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The name must be a string, but ToVarObject takes the value at index 3 as it stands.
			// Numbers, strings, tables or userdata all reach SetParam as a plain object with no
			// type check in this wrapper.
			object obj = ToLua.ToVarObject(L, 3);
			abstractLoader.SetParam(name, obj);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetParam(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			string name = ToLua.CheckString(L, 2);
			// The stored value goes back to Lua through the general Push(object) overload, and the
			// result count of 1 tells Lua that one value was returned.
			object param = abstractLoader.GetParam(name);
			ToLua.Push(L, param);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddParam(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			// Unlike SetParam, this takes a whole LoadParam object rather than a name and value
			// pair. CheckObject raises an error if argument 2 is not accepted as a LoadParam.
			Framework.LoadParam param = (Framework.LoadParam)ToLua.CheckObject<Framework.LoadParam>(L, 2);
			abstractLoader.AddParam(param);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolGet(IntPtr L)
	{
		int result;
		try
		{
			// OnPoolGet, OnPoolReset and OnPoolDispose are forwarded unchanged. The wrapper adds
			// only the one-argument check and sets no order of its own, so any required sequence
			// comes from the loader or from whatever pool calls these hooks.
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			abstractLoader.OnPoolGet();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolReset(IntPtr L)
	{
		int result;
		try
		{
			// Same forwarding pattern as OnPoolGet. The loader is checked as argument 1 before its
			// reset hook runs.
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			abstractLoader.OnPoolReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolDispose(IntPtr L)
	{
		int result;
		try
		{
			// Same forwarding pattern as OnPoolGet. A wrong argument count fails before the hook
			// runs.
			ToLua.CheckArgsCount(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)ToLua.CheckObject<Framework.AbstractLoader>(L, 1);
			abstractLoader.OnPoolDispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loadTimeOut(IntPtr L)
	{
		int result;
		try
		{
			// loadTimeOut is static, so no receiver is read from the stack. The float value is
			// pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, Framework.AbstractLoader.loadTimeOut);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_urlRelative(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Getters use ToObject rather than CheckObject, so a nil receiver becomes a null
			// reference. The member access then throws, and the catch passes obj and the "attempt
			// to index ... on a nil value" text to toluaL_exception for the error report. Every
			// instance getter and setter below follows this shape.
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			string urlRelative = abstractLoader.urlRelative;
			LuaDLL.lua_pushstring(L, urlRelative);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index urlRelative on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_urlAbsolute(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// urlAbsolute is read from the loader like urlRelative, but nothing in this class can
			// assign it.
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			string urlAbsolute = abstractLoader.urlAbsolute;
			LuaDLL.lua_pushstring(L, urlAbsolute);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index urlAbsolute on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.LoadType type = abstractLoader.type;
			ToLua.Push(L, type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loadParams(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// The parameter dictionary is pushed with PushSealed<Dictionary<string, object>>.
			// Other fields use Push or PushObject, depending on their declared type.
			Dictionary<string, object> loadParams = abstractLoader.loadParams;
			ToLua.PushSealed<Dictionary<string, object>>(L, loadParams);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadParams on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stats(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.LoadStats stats = abstractLoader.stats;
			ToLua.PushObject(L, stats);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stats on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.LoadState state = abstractLoader.state;
			ToLua.Push(L, state);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_data(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			object data = abstractLoader.data;
			// data is pushed with the general Push(object). set_data reads it back with
			// ToVarObject, so data can hold any Lua value on the C# side as a plain object.
			ToLua.Push(L, data);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_asset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.IAsset asset = abstractLoader.asset;
			ToLua.PushObject(L, asset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_error(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			string error = abstractLoader.error;
			LuaDLL.lua_pushstring(L, error);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index error on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_startCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// The five callback getters share one shape and differ only in which Action<ILoader>
			// field they read and push.
			Action<Framework.ILoader> action = abstractLoader.startCallback;
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index startCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_stopCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Action<Framework.ILoader> action = abstractLoader.stopCallback;
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_completeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Action<Framework.ILoader> action = abstractLoader.completeCallback;
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index completeCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_errorCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Action<Framework.ILoader> action = abstractLoader.errorCallback;
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index errorCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_progressCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Action<Framework.ILoader> action = abstractLoader.progressCallback;
			ToLua.Push(L, action);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index progressCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadTimeOut(IntPtr L)
	{
		int result;
		try
		{
			// Lua numbers arrive as double and are narrowed to float. For example, 2.5 stays
			// exact, while 0.1 is stored as the nearest float. The value comes from index 2
			// because the indexed object occupies index 1 even for this static field.
			float loadTimeOut = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.AbstractLoader.loadTimeOut = loadTimeOut;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_urlRelative(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Setters read the receiver from index 1 and the new value from index 2. A nil
			// receiver fails on the assignment and is reported through the catch with the message
			// for that field.
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			string urlRelative = ToLua.CheckString(L, 2);
			abstractLoader.urlRelative = urlRelative;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index urlRelative on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// CheckObject is given an explicit Type and the result is then cast. A value it does
			// not accept as LoadType raises an error before the field changes.
			Framework.LoadType type = (Framework.LoadType)ToLua.CheckObject(L, 2, typeof(Framework.LoadType));
			abstractLoader.type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadParams(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// The whole parameter dictionary is replaced, not merged. Entries added earlier
			// through SetParam or AddParam stop being reachable through loadParams unless the new
			// dictionary holds them.
			Dictionary<string, object> loadParams = (Dictionary<string, object>)ToLua.CheckObject(L, 2, typeof(Dictionary<string, object>));
			abstractLoader.loadParams = loadParams;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadParams on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stats(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.LoadStats stats = (Framework.LoadStats)ToLua.CheckObject<Framework.LoadStats>(L, 2);
			abstractLoader.stats = stats;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stats on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			Framework.LoadState state = (Framework.LoadState)ToLua.CheckObject(L, 2, typeof(Framework.LoadState));
			abstractLoader.state = state;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index state on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_data(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// ToVarObject accepts any Lua value here, matching the general Push in get_data.
			object data = ToLua.ToVarObject(L, 2);
			abstractLoader.data = data;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index data on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_asset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// Argument 2 must be an object that CheckObject accepts as Framework.IAsset. Otherwise
			// an error is raised and asset keeps its previous value.
			Framework.IAsset asset = (Framework.IAsset)ToLua.CheckObject<Framework.IAsset>(L, 2);
			abstractLoader.asset = asset;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_error(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			string error = ToLua.CheckString(L, 2);
			abstractLoader.error = error;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index error on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_startCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// CheckDelegate turns the Lua function at index 2 into an Action<ILoader>, so the
			// loader can later run Lua code through this field.
			Action<Framework.ILoader> startCallback = (Action<Framework.ILoader>)ToLua.CheckDelegate<Action<Framework.ILoader>>(L, 2);
			abstractLoader.startCallback = startCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index startCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_stopCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// Uses the same conversion as set_startCallback. Plain assignment replaces any
			// callback already held rather than adding to it.
			Action<Framework.ILoader> stopCallback = (Action<Framework.ILoader>)ToLua.CheckDelegate<Action<Framework.ILoader>>(L, 2);
			abstractLoader.stopCallback = stopCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index stopCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_completeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// Uses the same conversion as set_startCallback. An earlier completeCallback is
			// overwritten, not chained.
			Action<Framework.ILoader> completeCallback = (Action<Framework.ILoader>)ToLua.CheckDelegate<Action<Framework.ILoader>>(L, 2);
			abstractLoader.completeCallback = completeCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index completeCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_errorCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// Uses the same conversion as set_startCallback. An earlier errorCallback is
			// overwritten, not chained.
			Action<Framework.ILoader> errorCallback = (Action<Framework.ILoader>)ToLua.CheckDelegate<Action<Framework.ILoader>>(L, 2);
			abstractLoader.errorCallback = errorCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index errorCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_progressCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AbstractLoader abstractLoader = (Framework.AbstractLoader)obj;
			// Uses the same conversion as set_startCallback. An earlier progressCallback is
			// overwritten, not chained.
			Action<Framework.ILoader> progressCallback = (Action<Framework.ILoader>)ToLua.CheckDelegate<Action<Framework.ILoader>>(L, 2);
			abstractLoader.progressCallback = progressCallback;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index progressCallback on a nil value");
		}
		return result;
	}
}
