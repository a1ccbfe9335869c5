/*
 * Exposes the ActionDirection enum to Lua through the ToLua binding layer. Register opens an enum
 * table, adds a read-only getter for each named member plus an IntToEnum function, closes the
 * table, then installs check and push hooks for generic marshalling. Each getter and IntToEnum
 * pushes one value and returns 1, the number of results left on the Lua stack.
 */
using System;
using LuaInterface;

public class Framework_ActionDirectionWrap {
	public Framework_ActionDirectionWrap() {
	}

	public static void Register(LuaInterface.LuaState L) {
		L.BeginEnum(typeof(Framework.ActionDirection));
		// A null setter makes each member read-only from Lua.
		L.RegVar("NONE", get_NONE, null);
		L.RegVar("UP", get_UP, null);
		L.RegVar("RIGHT_UP", get_RIGHT_UP, null);
		L.RegVar("RIGHT", get_RIGHT, null);
		L.RegVar("RIGHT_DOWN", get_RIGHT_DOWN, null);
		L.RegVar("DOWN", get_DOWN, null);
		L.RegVar("LEFT_DOWN", get_LEFT_DOWN, null);
		L.RegVar("LEFT", get_LEFT, null);
		L.RegVar("LEFT_UP", get_LEFT_UP, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These hooks let generic TypeTraits and StackTraits code check and push this enum type.
		TypeTraits<Framework.ActionDirection>.Check = CheckType;
		StackTraits<Framework.ActionDirection>.Push = Push;
	}

	static void Push(IntPtr L, Framework.ActionDirection arg) {
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos) {
		return TypeChecker.CheckEnumType(typeof(Framework.ActionDirection), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONE(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.NONE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_UP(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.UP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RIGHT_UP(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.RIGHT_UP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RIGHT(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.RIGHT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RIGHT_DOWN(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.RIGHT_DOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DOWN(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.DOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LEFT_DOWN(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.LEFT_DOWN);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LEFT(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.LEFT);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LEFT_UP(IntPtr L) {
		ToLua.Push(L, Framework.ActionDirection.LEFT_UP);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L) {
		// lua_tonumber yields a double, and the int cast truncates toward zero, so 2.9 becomes 2.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		// C# enum casts do no range check, so an integer such as 99 with no named member still
		// yields an ActionDirection value.
		Framework.ActionDirection o = (Framework.ActionDirection)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
