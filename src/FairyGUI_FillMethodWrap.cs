/// <summary>
/// Exposes the FairyGUI.FillMethod enum to Lua through the LuaInterface binding. Register opens an
/// enum table on the state, adds a read-only entry for each member (a null setter) plus an
/// IntToEnum function, closes the table, then plugs CheckType and Push into the generic TypeTraits
/// and StackTraits slots. Each getter is a native callback that pushes one constant onto the Lua
/// stack and returns 1, the number of values it gives back to Lua.
/// </summary>
public class FairyGUI_FillMethodWrap {
	public static void Register (LuaInterface.LuaState L) {
		L.BeginEnum(typeof(FairyGUI.FillMethod));
		L.RegVar("None", get_None, null);
		L.RegVar("Horizontal", get_Horizontal, null);
		L.RegVar("Vertical", get_Vertical, null);
		L.RegVar("Radial90", get_Radial90, null);
		L.RegVar("Radial180", get_Radial180, null);
		L.RegVar("Radial360", get_Radial360, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		// These delegates let generic marshalling code test for and push FillMethod values without
		// a type-specific branch.
		LuaInterface.TypeTraits<FairyGUI.FillMethod>.Check = (System.Func<System.IntPtr, int, bool>)CheckType;
		LuaInterface.StackTraits<FairyGUI.FillMethod>.Push = (System.Action<System.IntPtr, FairyGUI.FillMethod>)Push;
	}

	 static void Push(System.IntPtr L, FairyGUI.FillMethod arg) {
		LuaInterface.ToLua.Push(L, arg);
	}

	 static bool CheckType(System.IntPtr L, int pos) {
		return LuaInterface.TypeChecker.CheckEnumType(typeof(FairyGUI.FillMethod), L, pos);
	}

	/// <summary>
	/// The attribute marks the method as a native LuaCSFunction callback, which ahead-of-time
	/// builds need in order to call it from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_None(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.None);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Horizontal(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.Horizontal);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Vertical(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.Vertical);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Radial90(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.Radial90);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Radial180(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.Radial180);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Radial360(System.IntPtr L) {
		LuaInterface.ToLua.Push(L, FairyGUI.FillMethod.Radial360);
		return 1;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int IntToEnum(System.IntPtr L) {
		// lua_tonumber reads argument 1 as a double, and the cast truncates toward zero, so 2.7
		// becomes 2.
		int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
		// The cast has no range check, so a number such as 99 still yields a FillMethod value that
		// matches no named member.
		FairyGUI.FillMethod o = (FairyGUI.FillMethod)arg0;
		LuaInterface.ToLua.Push(L, o);
		return 1;
	}
}
