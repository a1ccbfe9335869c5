/*
 * Exposes a Lua library named SystemUtil whose functions forward one-to-one to the static methods
 * of Framework.SystemUtil. Register must run on a LuaState before any script calls SystemUtil
 * functions. Every wrapper follows the same steps: check the Lua argument count, call the C#
 * method, push its result onto the Lua stack, and return how many values it pushed. Any C#
 * exception, including a failed argument check, is caught and turned into a Lua error, so it never
 * unwinds through the native Lua call frame.
 */
using System;
using Framework;
using LuaInterface;
using UnityEngine;

public class Framework_SystemUtilWrap
{
	/// <summary>
	/// Builds a static table rather than a class, so Lua calls these functions with a dot and no
	/// self argument. Each string key is the name Lua scripts use; renaming a key here breaks every
	/// script that calls it, even though the C# method is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The Begin and End calls must bracket every RegFunction call; a registration placed
		// outside the pair would not land in the SystemUtil table.
		L.BeginStaticLibs("SystemUtil");
		L.RegFunction("GetIP", Framework_SystemUtilWrap.GetIP);
		L.RegFunction("CopyTextToClipboard", Framework_SystemUtilWrap.CopyTextToClipboard);
		L.RegFunction("GetTextFromClipboard", Framework_SystemUtilWrap.GetTextFromClipboard);
		L.RegFunction("GetDeviceID", Framework_SystemUtilWrap.GetDeviceID);
		L.RegFunction("getApplicationContext", Framework_SystemUtilWrap.getApplicationContext);
		L.RegFunction("GetOperatorName", Framework_SystemUtilWrap.GetOperatorName);
		L.RegFunction("GetCpu", Framework_SystemUtilWrap.GetCpu);
		L.RegFunction("GetIdfv", Framework_SystemUtilWrap.GetIdfv);
		L.RegFunction("GetIdfa", Framework_SystemUtilWrap.GetIdfa);
		L.RegFunction("GetCpuUsage", Framework_SystemUtilWrap.GetCpuUsage);
		L.RegFunction("GetMemoryUsage", Framework_SystemUtilWrap.GetMemoryUsage);
		L.RegFunction("GetFreeMemoryB", Framework_SystemUtilWrap.GetFreeMemoryB);
		L.RegFunction("getMemoryInfo", Framework_SystemUtilWrap.getMemoryInfo);
		L.RegFunction("getPhoneSystemSpace", Framework_SystemUtilWrap.getPhoneSystemSpace);
		L.RegFunction("getPhoneSDCard", Framework_SystemUtilWrap.getPhoneSDCard);
		L.RegFunction("GetIsjailbreak", Framework_SystemUtilWrap.GetIsjailbreak);
		L.RegFunction("GetNetworkType", Framework_SystemUtilWrap.GetNetworkType);
		L.RegFunction("GetResolution", Framework_SystemUtilWrap.GetResolution);
		L.RegFunction("GetAndroidSystemName", Framework_SystemUtilWrap.GetAndroidSystemName);
		L.RegFunction("GetAndroidNotchFitSize", Framework_SystemUtilWrap.GetAndroidNotchFitSize);
		L.RegFunction("CheckIsRealPhone", Framework_SystemUtilWrap.CheckIsRealPhone);
		L.RegFunction("GetDrawCall", Framework_SystemUtilWrap.GetDrawCall);
		L.EndStaticLibs();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which AOT builds such as IL2CPP
	/// need before Lua can call it through a function pointer. The integer result is the number of
	/// values left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIP(IntPtr L)
	{
		int result;
		try
		{
			// Raises a Lua error when any argument is passed, so a call like SystemUtil.GetIP(x)
			// fails rather than silently ignoring x.
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetIP();
			LuaDLL.lua_pushstring(L, s);
			// One return value: the string just pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error and returns what the Lua API expects from an
			// erroring function, so the script sees a normal Lua error.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CopyTextToClipboard(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required. It must be a Lua string or something CheckString
			// accepts, otherwise the call raises a Lua error before the clipboard is touched.
			ToLua.CheckArgsCount(L, 1);
			string text = ToLua.CheckString(L, 1);
			SystemUtil.CopyTextToClipboard(text);
			// Zero values are returned, so the Lua call evaluates to nothing.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTextFromClipboard(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetTextFromClipboard();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDeviceID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetDeviceID();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getApplicationContext(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			// The Java handle is pushed as ordinary userdata, so Lua can pass it back to other
			// wrapped C# methods but cannot index Java members on it directly.
			AndroidJavaObject androidJavaObject = SystemUtil.getApplicationContext();
			ToLua.PushObject(L, androidJavaObject);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOperatorName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetOperatorName();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCpu(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetCpu();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIdfv(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetIdfv();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIdfa(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetIdfa();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetCpuUsage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float value = SystemUtil.GetCpuUsage();
			// The float is widened to a Lua number (double) without loss.
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMemoryUsage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			float value = SystemUtil.GetMemoryUsage();
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetFreeMemoryB(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			long value = SystemUtil.GetFreeMemoryB();
			// The long is widened to a double when pushed, so values above 2^53 lose their lowest
			// bits. For example, 9007199254740993 arrives in Lua as 9007199254740992.
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getMemoryInfo(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.getMemoryInfo();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPhoneSystemSpace(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.getPhoneSystemSpace();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int getPhoneSDCard(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.getPhoneSDCard();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIsjailbreak(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool value = SystemUtil.GetIsjailbreak();
			// Pushed as a real Lua boolean, so Lua code can test it directly; false is not turned
			// into 0 or nil.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNetworkType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetNetworkType();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetResolution(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetResolution();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAndroidSystemName(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetAndroidSystemName();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAndroidNotchFitSize(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			string s = SystemUtil.GetAndroidNotchFitSize();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckIsRealPhone(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			bool value = SystemUtil.CheckIsRealPhone();
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDrawCall(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 0);
			int num = SystemUtil.GetDrawCall();
			// Pushed as a Lua integer rather than a float, so it prints without a decimal part in
			// Lua versions that tell the two apart.
			LuaDLL.lua_pushinteger(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}
}
