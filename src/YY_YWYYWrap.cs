/// <summary>
/// Exposes a YY.YWYY object to Lua and names YY.YY as its base, so tolua can look up members not
/// found here, such as appID, in the YY.YY binding. Most functions take only the object and return
/// nothing; Login, DeleteFile and RecordStartPlayRequest also take strings, and BuildRecordPath
/// alone sends a value back. Instance is static and read fresh on each access, while IsInited reads
/// the object Lua indexed. Every wrapper catches C# exceptions and raises them as Lua errors.
/// </summary>
public class YY_YWYYWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(YY.YWYY), typeof(YY.YY), null);
		L.RegFunction("Init", Init);
		L.RegFunction("Login", Login);
		L.RegFunction("LoginOut", LoginOut);
		L.RegFunction("RecordStartRequest", RecordStartRequest);
		L.RegFunction("RecordStopRequest", RecordStopRequest);
		L.RegFunction("RecordStartPlayRequest", RecordStartPlayRequest);
		L.RegFunction("RecordStopPlayRequest", RecordStopPlayRequest);
		L.RegFunction("SpeechStartRequest", SpeechStartRequest);
		L.RegFunction("UploadFileRequest", UploadFileRequest);
		L.RegFunction("DownLoadFileRequest", DownLoadFileRequest);
		L.RegFunction("BuildRecordPath", BuildRecordPath);
		L.RegFunction("ClearFiles", ClearFiles);
		L.RegFunction("DeleteFile", DeleteFile);
		// Lets Lua's tostring(obj) go through ToLua.op_ToString instead of printing a bare
		// userdata.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		// IsInited gets no setter, so Lua can read it but not assign it.
		L.RegVar("IsInited", get_IsInited, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// Only the object is expected; obj:Init(x) with an extra argument fails the count of
			// 1.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Login(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			// The string arrives in slot 2 after the object; a missing or non-string value is a
			// Lua error.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.Login(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LoginOut(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.LoginOut();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecordStartRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.RecordStartRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecordStopRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.RecordStopRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecordStartPlayRequest(System.IntPtr L)
	{
		try
		{
			// Three values: the object and two strings, e.g. obj:RecordStartPlayRequest(a, b),
			// passed on in that order.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			obj.RecordStartPlayRequest(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RecordStopPlayRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.RecordStopPlayRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SpeechStartRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.SpeechStartRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UploadFileRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.UploadFileRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DownLoadFileRequest(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.DownLoadFileRequest();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int BuildRecordPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			// BuildRecordPath's result is pushed onto the stack and the wrapper returns 1, so Lua
			// receives the string as the call's value.
			string o = obj.BuildRecordPath();
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearFiles(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			obj.ClearFiles();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DeleteFile(System.IntPtr L)
	{
		try
		{
			// Two values: the object plus one string, handed straight to DeleteFile.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			YY.YWYY obj = (YY.YWYY)LuaInterface.ToLua.CheckObject<YY.YWYY>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.DeleteFile(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			// Instance is static, so nothing is read from the stack; each access pushes the
			// current YY.YWYY.Instance.
			LuaInterface.ToLua.PushObject(L, YY.YWYY.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsInited(System.IntPtr L)
	{
		// o is declared outside the try so the catch can see whether an object was obtained when
		// it builds its error.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check; the cast below throws if Lua indexed
			// something that is not a YWYY.
			o = LuaInterface.ToLua.ToObject(L, 1);
			YY.YWYY obj = (YY.YWYY)o;
			// If slot 1 held nil, obj is null and this line throws, which reaches the catch with o
			// still null.
			bool ret = obj.IsInited;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o and the message lets the error use the nil-value text when o is null,
			// rather than only the C# exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsInited on a nil value");
		}
	}
}
