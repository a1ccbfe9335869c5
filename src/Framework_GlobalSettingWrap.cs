/// <summary>
/// Exposes Framework.GlobalSetting to Lua through the ToLua binding layer. Register builds a Lua
/// class table whose named variables are backed by the get_/set_ callbacks below, and each callback
/// reads or writes one static member of GlobalSetting. Getters push the current value onto the Lua
/// stack and return 1. Setters read the assigned value from stack slot 2, store it, and return 0.
/// Because every variable maps to a static member, all Lua code shares one set of values, whether
/// it goes through the class table or through an object made by New.
/// </summary>
public class Framework_GlobalSettingWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class definition for GlobalSetting with object as its base. Every RegFunction
		// and RegVar call up to EndClass attaches to this class, so EndClass has to stay last.
		L.BeginClass(typeof(Framework.GlobalSetting), typeof(object), null);
		// Lua code calls GlobalSetting.New() to get an instance. The constructor callback accepts
		// only the no-argument form.
		L.RegFunction("New", _CreateFramework_GlobalSetting);
		// Lets Lua's tostring() print an instance through ToLua's shared handler.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. The string is what
		// scripts use, while the callbacks decide which C# member is touched, so renaming one side
		// alone breaks the link.
		L.RegVar("development", get_development, set_development);
		L.RegVar("version", get_version, set_version);
		L.RegVar("version_old", get_version_old, set_version_old);
		// Each version field has an _old companion registered as a separate variable. This binding
		// treats both as independent string slots and never copies between them.
		L.RegVar("packageVersion", get_packageVersion, set_packageVersion);
		L.RegVar("packageVersion_old", get_packageVersion_old, set_packageVersion_old);
		L.RegVar("patchVersion", get_patchVersion, set_patchVersion);
		L.RegVar("patchVersion_old", get_patchVersion_old, set_patchVersion_old);
		L.RegVar("packagePath", get_packagePath, set_packagePath);
		L.RegVar("patchPath", get_patchPath, set_patchPath);
		L.RegVar("packageFullPath", get_packageFullPath, set_packageFullPath);
		L.RegVar("patchFullPath", get_patchFullPath, set_patchFullPath);
		// hotFixSize crosses as a Lua number in both directions. Its getter and setter convert
		// between ulong and double.
		L.RegVar("hotFixSize", get_hotFixSize, set_hotFixSize);
		L.RegVar("deviceID", get_deviceID, set_deviceID);
		L.RegVar("deviceUniqueIdentifier", get_deviceUniqueIdentifier, set_deviceUniqueIdentifier);
		L.RegVar("deviceModel", get_deviceModel, set_deviceModel);
		L.RegVar("operatingSystem", get_operatingSystem, set_operatingSystem);
		L.RegVar("pushRegisterInfo", get_pushRegisterInfo, set_pushRegisterInfo);
		// shareState is pushed as a Lua integer, but it is read back through a number check and an
		// int cast.
		L.RegVar("shareState", get_shareState, set_shareState);
		L.RegVar("deviceType", get_deviceType, set_deviceType);
		L.RegVar("useWebSocket", get_useWebSocket, set_useWebSocket);
		L.RegVar("useResourceCheck", get_useResourceCheck, set_useResourceCheck);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback of type LuaCSFunction, which AOT builds need before a
	/// static C# method can be handed to the Lua runtime.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_GlobalSetting(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed to New, since the callback's stack
			// holds only its own arguments.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the no-argument form exists. GlobalSetting.New() returns an object, while
			// GlobalSetting.New(1) raises the error below.
			if (count == 0)
			{
				Framework.GlobalSetting obj = new Framework.GlobalSetting();
				// Hands the new instance to Lua as an object of the class registered above; that
				// object is the single result returned.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message instead of returning a value to
				// the script.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.GlobalSetting.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception thrown above is turned into a Lua error here rather than crossing
			// the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_development(System.IntPtr L)
	{
		try
		{
			// Getters ignore their arguments and push the static value; the return value 1 tells
			// Lua that one result was pushed.
			LuaInterface.LuaDLL.lua_pushboolean(L, Framework.GlobalSetting.development);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_version(System.IntPtr L)
	{
		try
		{
			// The string is pushed as a Lua string. The same pattern repeats for each string field
			// below.
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.version);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_version_old(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.version_old);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_packageVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.packageVersion);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_packageVersion_old(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.packageVersion_old);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patchVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.patchVersion);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patchVersion_old(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.patchVersion_old);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_packagePath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.packagePath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patchPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.patchPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_packageFullPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.packageFullPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_patchFullPath(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.patchFullPath);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_hotFixSize(System.IntPtr L)
	{
		try
		{
			// The ulong is converted to a double for lua_pushnumber, so values above 2^53 reach
			// Lua rounded, e.g. 2^53 + 1 arrives as 2^53.
			LuaInterface.LuaDLL.lua_pushnumber(L, Framework.GlobalSetting.hotFixSize);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.deviceID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceUniqueIdentifier(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.deviceUniqueIdentifier);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceModel(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.deviceModel);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_operatingSystem(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.operatingSystem);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pushRegisterInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.pushRegisterInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_shareState(System.IntPtr L)
	{
		try
		{
			// Unlike hotFixSize, this int goes through lua_pushinteger, so Lua receives an integer
			// value.
			LuaInterface.LuaDLL.lua_pushinteger(L, Framework.GlobalSetting.shareState);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_deviceType(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Framework.GlobalSetting.deviceType);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useWebSocket(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Framework.GlobalSetting.useWebSocket);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useResourceCheck(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Framework.GlobalSetting.useResourceCheck);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_development(System.IntPtr L)
	{
		try
		{
			// Slot 2 holds the assigned value and slot 1 holds the table or object the assignment
			// was made on, so the value is never read from slot 1. luaL_checkboolean checks that
			// the value is a boolean before it is used.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Framework.GlobalSetting.development = arg0;
			// Setters return 0 because they push no results back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_version(System.IntPtr L)
	{
		try
		{
			// CheckString reads the new value from slot 2. The field is assigned only after the
			// check returns, so if it throws, the handler runs and the old value stays.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.version = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_version_old(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.version_old = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_packageVersion(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.packageVersion = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_packageVersion_old(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.packageVersion_old = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patchVersion(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.patchVersion = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patchVersion_old(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.patchVersion_old = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_packagePath(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.packagePath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patchPath(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.patchPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_packageFullPath(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.packageFullPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_patchFullPath(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.patchFullPath = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_hotFixSize(System.IntPtr L)
	{
		try
		{
			// luaL_checknumber yields a double, and the cast drops any fraction, so assigning
			// 1536.9 from Lua stores 1536.
			ulong arg0 = (ulong)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.GlobalSetting.hotFixSize = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_deviceID(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.deviceID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_deviceUniqueIdentifier(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.deviceUniqueIdentifier = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_deviceModel(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.deviceModel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_operatingSystem(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.operatingSystem = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pushRegisterInfo(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.pushRegisterInfo = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_shareState(System.IntPtr L)
	{
		try
		{
			// The double is truncated toward zero to an int, so 3.7 stores 3 and -3.7 stores -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.GlobalSetting.shareState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_deviceType(System.IntPtr L)
	{
		try
		{
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.GlobalSetting.deviceType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useWebSocket(System.IntPtr L)
	{
		try
		{
			// Uses the same boolean check as set_development. If the check throws, useWebSocket
			// keeps its old value because the assignment never runs.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Framework.GlobalSetting.useWebSocket = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useResourceCheck(System.IntPtr L)
	{
		try
		{
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// useResourceCheck changes only after the boolean check on slot 2 returns.
			Framework.GlobalSetting.useResourceCheck = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// As in every callback here, the exception is reported to Lua as an error and the
			// resulting count is returned.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
