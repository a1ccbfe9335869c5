/// <summary>
/// Exposes the static SDKSend API to Lua. Most calls accept either no argument or one string and
/// pick the matching C# overload from the Lua argument count. The hide, floating and quit calls
/// take exactly none, and SetDebugMode takes one boolean. None of them returns a value to Lua, and
/// any C# exception is raised as a Lua error.
/// </summary>
public class Framework_SDKSendWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.SDKSend), typeof(object), null);
		L.RegFunction("SetDebugMode", SetDebugMode);
		L.RegFunction("Init", Init);
		// Lua sees this as Register; the C# method carries a different name from this class's own
		// Register(LuaState).
		L.RegFunction("Register", _Register);
		L.RegFunction("Login", Login);
		L.RegFunction("Logout", Logout);
		L.RegFunction("ChangeAccount", ChangeAccount);
		L.RegFunction("Recharge", Recharge);
		L.RegFunction("UserData", UserData);
		L.RegFunction("ShowGameServer", ShowGameServer);
		L.RegFunction("HideGameServer", HideGameServer);
		L.RegFunction("ShowFloating", ShowFloating);
		L.RegFunction("HideFloating", HideFloating);
		L.RegFunction("QuitGame", QuitGame);
		// __tostring gives the class table a printable form via ToLua's shared formatter.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// Each callback carries this attribute so IL2CPP and other AOT builds can pass it to native
	/// Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetDebugMode(System.IntPtr L)
	{
		try
		{
			// Unlike the dispatching calls below, SetDebugMode needs exactly one argument.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// Argument 1 is read by luaL_checkboolean, so it must be a Lua boolean.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 1);
			Framework.SDKSend.SetDebugMode(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the argument count, which picks the overload: 0 calls Init() and 1
			// calls Init(string).
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.Init();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.Init(arg0);
				return 0;
			}
			else
			{
				// Two or more arguments raise a Lua error naming the method instead of silently
				// dropping extras.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.Init");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _Register(System.IntPtr L)
	{
		try
		{
			// Same count-based dispatch as Init; a colon call SDKSend:Register() passes the class
			// table as argument 1, so it lands in the string branch and fails the string check.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.Register();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.Register(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.Register");
			}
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
			// Example: SDKSend.Login("abc") has top 1, so Login(string) receives "abc";
			// SDKSend.Login() has top 0 and calls the parameterless overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.Login();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.Login(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.Login");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Logout(System.IntPtr L)
	{
		try
		{
			// An explicit nil still counts, so SDKSend.Logout(nil) has top 1 and takes the string
			// branch rather than calling Logout().
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.Logout();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.Logout(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.Logout");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeAccount(System.IntPtr L)
	{
		try
		{
			// ChangeAccount follows the same 0-or-1 rule; any further arguments end in the error
			// branch below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.ChangeAccount();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.ChangeAccount(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.ChangeAccount");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Recharge(System.IntPtr L)
	{
		try
		{
			// Example: SDKSend.Recharge("a", "b") has top 2 and reaches the luaL_throw branch, so
			// neither overload runs.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.Recharge();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.Recharge(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.Recharge");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UserData(System.IntPtr L)
	{
		try
		{
			// UserData dispatches the same way; the single argument is passed on as read by
			// CheckString.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.UserData();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.UserData(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.UserData");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowGameServer(System.IntPtr L)
	{
		try
		{
			// ShowGameServer accepts 0 or 1 argument, unlike HideGameServer below, which requires
			// exactly 0.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.SDKSend.ShowGameServer();
				return 0;
			}
			else if (count == 1)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				Framework.SDKSend.ShowGameServer(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.SDKSend.ShowGameServer");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideGameServer(System.IntPtr L)
	{
		try
		{
			// A fixed count of 0 replaces the dispatch: any argument, even nil, raises a Lua
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.SDKSend.HideGameServer();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ShowFloating(System.IntPtr L)
	{
		try
		{
			// ShowFloating and HideFloating both require zero arguments, with no string form
			// reachable from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.SDKSend.ShowFloating();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HideFloating(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.SDKSend.HideFloating();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int QuitGame(System.IntPtr L)
	{
		try
		{
			// QuitGame also requires zero arguments and returns nothing to Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.SDKSend.QuitGame();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
