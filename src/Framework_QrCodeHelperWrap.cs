/// <summary>
/// Binds the static QrCodeHelper API to Lua as four functions and a read-only curShotFileName
/// field. Each function checks the exact argument count, converts Lua values to C# types, calls the
/// helper and returns the number of values it pushed. A C# exception becomes a Lua error instead of
/// leaving the callback.
/// </summary>
public class Framework_QrCodeHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.QrCodeHelper), typeof(object), null);
		L.RegFunction("CreateCode", CreateCode);
		L.RegFunction("CreateQrCodeImage", CreateQrCodeImage);
		L.RegFunction("MixImagAndQRCode", MixImagAndQRCode);
		L.RegFunction("CaptureScreen", CaptureScreen);
		// __tostring gives the class a printable form through ToLua's shared formatter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter gives Lua no way to assign curShotFileName.
		L.RegVar("curShotFileName", get_curShotFileName, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets IL2CPP and other AOT builds hand this static method to native Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateCode(System.IntPtr L)
	{
		try
		{
			// No receiver is expected, so Lua must use QrCodeHelper.CreateCode(); a colon call
			// adds the class table as argument 1 and fails this count of 0.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.QrCodeHelper.CreateCode();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateQrCodeImage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			UnityEngine.Texture2D o = Framework.QrCodeHelper.CreateQrCodeImage();
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int MixImagAndQRCode(System.IntPtr L)
	{
		try
		{
			// Arguments 1 and 2 map in order to the helper's two parameters; both must be
			// Texture2D.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D arg1 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			UnityEngine.Texture2D o = Framework.QrCodeHelper.MixImagAndQRCode(arg0, arg1);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CaptureScreen(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			// Lua numbers arrive as doubles and are narrowed to float, keeping about seven
			// significant digits.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			UnityEngine.Texture2D o = Framework.QrCodeHelper.CaptureScreen(arg0, arg1, arg2, arg3);
			LuaInterface.ToLua.PushSealed(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_curShotFileName(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.QrCodeHelper.curShotFileName);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
