/*
 * Lets Lua scripts drive a MsgReportSDK object through functions that Register adds to one class
 * table. Each wrapper checks the stack size, takes the object from slot 1 and the arguments from
 * slot 2 onward, calls the matching C# method and returns 0 values; only the Instance getter
 * returns one. Map arguments must be C# Dictionary<string,string> objects, which Lua builds
 * through the Dictionary_string_string binding. Every C# exception is caught and raised in Lua
 * instead, so a failing call shows up as a Lua error.
 */
using System;
using LuaInterface;

public class MsgReportSDKWrap
{
	public static void Register(LuaState L)
	{
		// Lua reaches these as methods with colon syntax, e.g. MsgReportSDK.Instance:Login(id, d),
		// which puts the object in slot 1 and id in slot 2.
		L.BeginClass(typeof(MsgReportSDK), typeof(System.Object));
		L.RegFunction("Init", Init);
		L.RegFunction("ActiveGame", ActiveGame);
		L.RegFunction("OpenGame", OpenGame);
		// The C# method is named _Register to keep it apart from the static Register that builds
		// this binding; Lua still calls it Register.
		L.RegFunction("Register", _Register);
		L.RegFunction("Login", Login);
		L.RegFunction("Pay", Pay);
		L.RegFunction("Logout", Logout);
		L.RegFunction("CustomEventNEW", CustomEventNEW);
		L.RegFunction("LoginNEW", LoginNEW);
		L.RegFunction("ConverstepNEW", ConverstepNEW);
		L.RegFunction("SDKStartNEW", SDKStartNEW);
		// A null setter leaves Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			// obj:Init(a, b) puts three values on the stack, the object and two strings; a dot
			// call such as MsgReportSDK.Init(a, b) is one value short and fails here.
			ToLua.CheckArgsCount(L, 3);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			obj.Init(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ActiveGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			// Slot 2 must hold a C# Dictionary<string,string>; CheckObject raises a Lua error when
			// it holds a value of another type.
			System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.ActiveGame(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OpenGame(IntPtr L)
	{
		try
		{
			// OpenGame has two C# overloads, so instead of CheckArgsCount the wrapper reads the
			// stack size and branches on it.
			int count = LuaDLL.lua_gettop(L);

			// Two values, as in obj:OpenGame(d), select OpenGame(dict); three, as in
			// obj:OpenGame(d, true), select the overload with a bool.
			if (count == 2)
			{
				MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
				System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,string>));
				obj.OpenGame(arg0);
				return 0;
			}
			else if (count == 3)
			{
				MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
				System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,string>));
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.OpenGame(arg0, arg1);
				return 0;
			}
			else
			{
				// Any other count, e.g. obj:OpenGame() with only the object, ends in a Lua error
				// naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: MsgReportSDK.OpenGame");
			}
		}
		catch (Exception e)
		{
			// Errors from the argument checks and from the SDK call both end here and are passed
			// on to Lua.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Register(IntPtr L)
	{
		try
		{
			// Three values: the object, a string and a dictionary, e.g. obj:Register(id, d); Login
			// and Pay below check the same shape.
			ToLua.CheckArgsCount(L, 3);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,string> arg1 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.Register(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Login(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,string> arg1 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.Login(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Pay(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			System.Collections.Generic.Dictionary<string,string> arg1 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 3, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.Pay(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Logout(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			System.Collections.Generic.Dictionary<string,string> arg0 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.Logout(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CustomEventNEW(IntPtr L)
	{
		try
		{
			// Four values: the object, two strings and a dictionary; ConverstepNEW and SDKStartNEW
			// below take the same shape.
			ToLua.CheckArgsCount(L, 4);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Collections.Generic.Dictionary<string,string> arg2 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.CustomEventNEW(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LoginNEW(IntPtr L)
	{
		try
		{
			// Five values (the object, three strings and a dictionary), so obj:LoginNEW(a, b, c)
			// without the dictionary fails this count.
			ToLua.CheckArgsCount(L, 5);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			string arg2 = ToLua.CheckString(L, 4);
			System.Collections.Generic.Dictionary<string,string> arg3 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.LoginNEW(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ConverstepNEW(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Collections.Generic.Dictionary<string,string> arg2 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.ConverstepNEW(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SDKStartNEW(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			MsgReportSDK obj = (MsgReportSDK)ToLua.CheckObject<MsgReportSDK>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			System.Collections.Generic.Dictionary<string,string> arg2 = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.Dictionary<string,string>));
			obj.SDKStartNEW(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			// Reads MsgReportSDK.Instance on every access, so Lua sees its current value rather
			// than one captured when Register ran.
			ToLua.PushObject(L, MsgReportSDK.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
