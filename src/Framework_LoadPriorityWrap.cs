/*
 * Exposes the LoadPriority enum to Lua. Register builds an enum table with six read-only fields,
 * each pushing one member, and adds an IntToEnum converter. It also installs the check and push
 * hooks that generic tolua marshalling uses for this enum.
 */
using System;
using LuaInterface;
using Framework;

public class Framework_LoadPriorityWrap
{
	/// <summary>
	/// Every field gets a null setter, so assigning to one of these names from Lua is not
	/// supported.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginEnum(typeof(Framework.LoadPriority));
		L.RegVar("LV_FIRST", get_LV_FIRST, null);
		L.RegVar("LV_0", get_LV_0, null);
		L.RegVar("LV_1", get_LV_1, null);
		L.RegVar("LV_2", get_LV_2, null);
		L.RegVar("LV_3", get_LV_3, null);
		L.RegVar("LV_4", get_LV_4, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These static hooks route generic type checks and stack pushes for LoadPriority through
		// the two helpers below.
		TypeTraits<Framework.LoadPriority>.Check = CheckType;
		StackTraits<Framework.LoadPriority>.Push = Push;
	}

	static void Push(IntPtr L, Framework.LoadPriority arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(Framework.LoadPriority), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which AOT platforms need before Lua can
	/// call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_FIRST(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_FIRST);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_0(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_0);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_1(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_1);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_2(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_2);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_3(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_3);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LV_4(IntPtr L)
	{
		ToLua.Push(L, Framework.LoadPriority.LV_4);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number argument, and the int cast truncates toward zero,
		// so 2.9 becomes LV_ value 2. No range check is made, so any integer produces a
		// LoadPriority value, even one with no named member.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		Framework.LoadPriority o = (Framework.LoadPriority)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
