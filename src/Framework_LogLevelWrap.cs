/*
 * Exposes the Framework.LogLevel enum to Lua: Register opens an enum table, binds the four members
 * Info, Warn, Error and Fatal as read-only values plus an IntToEnum converter, then installs a
 * type check and a push routine so other bindings can accept and return LogLevel values on the Lua
 * stack.
 */
using System;
using LuaInterface;

public class Framework_LogLevelWrap
{
	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(Framework.LogLevel));
		L.RegVar("Info", get_Info, null);
		L.RegVar("Warn", get_Warn, null);
		L.RegVar("Error", get_Error, null);
		L.RegVar("Fatal", get_Fatal, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These two hooks are assigned after EndEnum, so the enum table is complete before generic
		// check and push paths can use them.
		TypeTraits<Framework.LogLevel>.Check = CheckType;
		StackTraits<Framework.LogLevel>.Push = Push;
	}

	static void Push(IntPtr L, Framework.LogLevel arg)
	{
		ToLua.Push(L, arg);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Info(IntPtr L)
	{
		ToLua.Push(L, Framework.LogLevel.Info);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Warn(IntPtr L)
	{
		ToLua.Push(L, Framework.LogLevel.Warn);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Error(IntPtr L)
	{
		ToLua.Push(L, Framework.LogLevel.Error);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Fatal(IntPtr L)
	{
		ToLua.Push(L, Framework.LogLevel.Fatal);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// The Lua number is truncated to int, so 2.7 becomes 2, and C# accepts any int in the enum
		// cast that follows.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Framework.LogLevel o = (Framework.LogLevel)arg0;
		ToLua.Push(L, o);
		return 1;
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Framework.LogLevel), L, pos);
	}
}
