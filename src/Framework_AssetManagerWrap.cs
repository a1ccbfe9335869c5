/*
 * Exposes Framework.AssetManager to Lua through ToLua. Register declares the class with
 * Framework.Manager as its base, binds each Lua-visible method name to a static callback, and
 * binds four fields to getter/setter pairs. Each callback reads its arguments from the Lua stack
 * of the state it receives, calls the matching AssetManager member, pushes any result and returns
 * how many values it pushed. A .NET exception thrown inside a callback is caught and passed to
 * toluaL_exception, so Lua sees an error rather than an unhandled managed exception. Register has
 * to run against a LuaState before Lua scripts can reach any of these names.
 */
using System;
using LuaInterface;

public class Framework_AssetManagerWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registration: every RegFunction and RegVar between
		// them attaches to the AssetManager class table. Framework.Manager is named as its base
		// type.
		L.BeginClass(typeof(Framework.AssetManager), typeof(Framework.Manager));
		L.RegFunction("ClearGameObjects", new LuaCSFunction(Framework_AssetManagerWrap.ClearGameObjects));
		L.RegFunction("AddAsset", new LuaCSFunction(Framework_AssetManagerWrap.AddAsset));
		L.RegFunction("HasAsset", new LuaCSFunction(Framework_AssetManagerWrap.HasAsset));
		L.RegFunction("RemoveAsset", new LuaCSFunction(Framework_AssetManagerWrap.RemoveAsset));
		L.RegFunction("GetAsset", new LuaCSFunction(Framework_AssetManagerWrap.GetAsset));
		L.RegFunction("GetAssetPackage", new LuaCSFunction(Framework_AssetManagerWrap.GetAssetPackage));
		L.RegFunction("GetAssetInPackage", new LuaCSFunction(Framework_AssetManagerWrap.GetAssetInPackage));
		L.RegFunction("UseAsset", new LuaCSFunction(Framework_AssetManagerWrap.UseAsset));
		L.RegFunction("UnuseAsset", new LuaCSFunction(Framework_AssetManagerWrap.UnuseAsset));
		L.RegFunction("SaveAsset", new LuaCSFunction(Framework_AssetManagerWrap.SaveAsset));
		L.RegFunction("DeleteAsset", new LuaCSFunction(Framework_AssetManagerWrap.DeleteAsset));
		// "New" maps to the constructor wrapper, so Lua creates an instance with
		// AssetManager.New().
		L.RegFunction("New", new LuaCSFunction(Framework_AssetManagerWrap._CreateFramework_AssetManager));
		// Lua's tostring on an AssetManager goes through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so reading or assigning mgr.enabled in Lua calls
		// get_enabled or set_enabled.
		L.RegVar("enabled", new LuaCSFunction(Framework_AssetManagerWrap.get_enabled), new LuaCSFunction(Framework_AssetManagerWrap.set_enabled));
		L.RegVar("autoClearTime", new LuaCSFunction(Framework_AssetManagerWrap.get_autoClearTime), new LuaCSFunction(Framework_AssetManagerWrap.set_autoClearTime));
		L.RegVar("autoClearCheckTime", new LuaCSFunction(Framework_AssetManagerWrap.get_autoClearCheckTime), new LuaCSFunction(Framework_AssetManagerWrap.set_autoClearCheckTime));
		L.RegVar("checkAutoClearDelegate", new LuaCSFunction(Framework_AssetManagerWrap.get_checkAutoClearDelegate), new LuaCSFunction(Framework_AssetManagerWrap.set_checkAutoClearDelegate));
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native Lua code on
	/// ahead-of-time compiled Mono/IL2CPP platforms.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_AssetManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop is the number of arguments passed. Only the zero-argument form is
			// accepted, so AssetManager.New(x) takes the throw branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Framework.AssetManager o = new Framework.AssetManager();
				ToLua.PushObject(L, o);
				// Returning 1 tells Lua that one value, the new instance, was pushed.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AssetManager.New");
			}
		}
		catch (Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error, and its return value
			// is handed back as the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearGameObjects(IntPtr L)
	{
		int result;
		try
		{
			// Instance methods are called with colon syntax, so slot 1 is the AssetManager itself.
			// mgr:ClearGameObjects() therefore has exactly one argument.
			ToLua.CheckArgsCount(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			assetManager.ClearGameObjects();
			// Nothing is pushed, so the Lua call returns no values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddAsset(IntPtr L)
	{
		int result;
		try
		{
			// Three slots are required: self, the name string and the asset. CheckObject<IAsset>
			// raises a Lua error when slot 3 is not an IAsset.
			ToLua.CheckArgsCount(L, 3);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			Framework.IAsset asset = (Framework.IAsset)ToLua.CheckObject<Framework.IAsset>(L, 3);
			assetManager.AddAsset(name, asset);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			bool b = assetManager.HasAsset(name);
			// The result becomes a Lua boolean, and returning 1 reports that single value.
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAsset(IntPtr L)
	{
		int result;
		try
		{
			// The overload is chosen by argument count. With 2 (self, name), autoDispose defaults
			// to true. With 3, slot 3 supplies it: mgr:RemoveAsset("a", false) has num 3 and
			// passes false.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				assetManager.RemoveAsset(name, true);
				result = 0;
			}
			else if (num == 3)
			{
				Framework.AssetManager assetManager2 = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				// luaL_checkboolean raises a Lua error when slot 3 is not a boolean.
				bool autoDispose = LuaDLL.luaL_checkboolean(L, 3);
				assetManager2.RemoveAsset(name2, autoDispose);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AssetManager.RemoveAsset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAsset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			Framework.IAsset asset = assetManager.GetAsset(name);
			// The returned IAsset is pushed as a userdata object, giving one result.
			ToLua.PushObject(L, asset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetPackage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			string name = ToLua.CheckString(L, 2);
			Framework.IAssetPackage assetPackage = assetManager.GetAssetPackage(name);
			ToLua.PushObject(L, assetPackage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAssetInPackage(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			string package = ToLua.CheckString(L, 2);
			string name = ToLua.CheckString(L, 3);
			// GetAssetInPackage returns a plain object, so the general Push picks the Lua
			// representation from the value's runtime type.
			object assetInPackage = assetManager.GetAssetInPackage(package, name);
			ToLua.Push(L, assetInPackage);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseAsset(IntPtr L)
	{
		int result;
		try
		{
			// Same count-based overloading as RemoveAsset. Two arguments add one reference. Three
			// take the count from slot 3.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				assetManager.UseAsset(name, 1);
				result = 0;
			}
			else if (num == 3)
			{
				Framework.AssetManager assetManager2 = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				// The Lua number is cast to int, which truncates toward zero. A count of 2.7
				// becomes 2.
				int referenceCount = (int)LuaDLL.luaL_checknumber(L, 3);
				assetManager2.UseAsset(name2, referenceCount);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AssetManager.UseAsset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnuseAsset(IntPtr L)
	{
		int result;
		try
		{
			// The counterpart of UseAsset has the same default of 1, so mgr:UseAsset("a") and
			// mgr:UnuseAsset("a") pass matching counts.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name = ToLua.CheckString(L, 2);
				assetManager.UnuseAsset(name, 1);
				result = 0;
			}
			else if (num == 3)
			{
				Framework.AssetManager assetManager2 = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string name2 = ToLua.CheckString(L, 2);
				int referenceCount = (int)LuaDLL.luaL_checknumber(L, 3);
				assetManager2.UnuseAsset(name2, referenceCount);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AssetManager.UnuseAsset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SaveAsset(IntPtr L)
	{
		int result;
		try
		{
			// All four slots are required (self, asset, path, force). There is no overload that
			// defaults force.
			ToLua.CheckArgsCount(L, 4);
			Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
			Framework.IAsset asset = (Framework.IAsset)ToLua.CheckObject<Framework.IAsset>(L, 2);
			string path = ToLua.CheckString(L, 3);
			bool force = LuaDLL.luaL_checkboolean(L, 4);
			assetManager.SaveAsset(asset, path, force);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteAsset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Both DeleteAsset overloads take two arguments, so the type in slot 2 decides between
			// them. IAsset is tested first, then string. mgr:DeleteAsset("x") fails the first test
			// and matches the second. CheckTypes only tests the type, so the branches read the
			// value with ToObject/ToString.
			if (num == 2 && TypeChecker.CheckTypes<Framework.IAsset>(L, 2))
			{
				Framework.AssetManager assetManager = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				Framework.IAsset asset = (Framework.IAsset)ToLua.ToObject(L, 2);
				assetManager.DeleteAsset(asset);
				result = 0;
			}
			else if (num == 2 && TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.AssetManager assetManager2 = (Framework.AssetManager)ToLua.CheckObject<Framework.AssetManager>(L, 1);
				string path = ToLua.ToString(L, 2);
				assetManager2.DeleteAsset(path);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AssetManager.DeleteAsset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enabled(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass whatever was read from slot 1,
		// with a message naming the field, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			// Property accessors use ToObject rather than CheckObject. A wrong-typed slot 1 makes
			// the cast below throw, and the exception is reported through the catch.
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			bool enabled = assetManager.enabled;
			LuaDLL.lua_pushboolean(L, enabled);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoClearTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			float num = assetManager.autoClearTime;
			// The float field is widened and pushed as a Lua number.
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoClearTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoClearCheckTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			float num = assetManager.autoClearCheckTime;
			LuaDLL.lua_pushnumber(L, num);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoClearCheckTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_checkAutoClearDelegate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			Framework.CheckAutoClearDelegate checkAutoClearDelegate = assetManager.checkAutoClearDelegate;
			// The cast to Delegate selects ToLua's delegate Push overload.
			ToLua.Push(L, (Delegate)checkAutoClearDelegate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkAutoClearDelegate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enabled(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			// In a setter, slot 1 is the instance and slot 2 the assigned value. A non-boolean
			// value raises a Lua error.
			bool enabled = LuaDLL.luaL_checkboolean(L, 2);
			assetManager.enabled = enabled;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index enabled on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoClearTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			// Lua numbers are doubles, so the value is narrowed to float before it is stored.
			float autoClearTime = (float)LuaDLL.luaL_checknumber(L, 2);
			assetManager.autoClearTime = autoClearTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoClearTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoClearCheckTime(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			float autoClearCheckTime = (float)LuaDLL.luaL_checknumber(L, 2);
			assetManager.autoClearCheckTime = autoClearCheckTime;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoClearCheckTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_checkAutoClearDelegate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AssetManager assetManager = (Framework.AssetManager)obj;
			// CheckDelegate converts the value in slot 2, such as a Lua function, into a
			// CheckAutoClearDelegate before it is stored on the manager.
			Framework.CheckAutoClearDelegate checkAutoClearDelegate = (Framework.CheckAutoClearDelegate)ToLua.CheckDelegate<Framework.CheckAutoClearDelegate>(L, 2);
			assetManager.checkAutoClearDelegate = checkAutoClearDelegate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index checkAutoClearDelegate on a nil value");
		}
		return result;
	}
}
