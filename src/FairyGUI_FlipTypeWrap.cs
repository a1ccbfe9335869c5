/// <summary>
/// Exposes the FairyGUI.FlipType enum to Lua in the same way: Register builds a read-only enum
/// table of four constant getters plus IntToEnum, then installs CheckType and Push as the generic
/// check and push hooks for FlipType.
/// </summary>
public class FairyGUI_FlipTypeWrap {
	public static void Register (LuaInterface.LuaState L) {
		L.BeginEnum(typeof(FairyGUI.FlipType));
		L.RegVar("None", get_None, null);
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Both", get_Both, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// Without these hooks, generic stack code would have no FlipType-specific check or push to
		// call.
		LuaInterface.TypeTraits<FairyGUI.FlipType>.Check = (System.Func<System.IntPtr, int, bool>)CheckType;
		LuaInterface.StackTraits<FairyGUI.FlipType>.Push = (System.Action<System.IntPtr, FairyGUI.FlipType>)Push;
	}

	 static void Push(System.IntPtr L, FairyGUI.FlipType arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	 static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(FairyGUI.FlipType), L, pos);
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FlipType.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FlipType.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FlipType.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Both(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FlipType.Both);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// A fractional argument is truncated toward zero by the int cast.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// Any integer passes through unchecked, so values outside the four named members become
		// unnamed FlipType values.
		FairyGUI.FlipType o = (FairyGUI.FlipType)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
