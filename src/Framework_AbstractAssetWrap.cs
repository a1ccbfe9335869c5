/*
 * Binds Framework.AbstractAsset to Lua through the ToLua bridge. Register must run on a LuaState
 * to declare the class and map each Lua-visible name to one of the static callbacks below. Each
 * callback receives the raw Lua state, reads the asset from stack slot 1 and any argument from
 * slot 2, calls the matching C# member, pushes any result and returns how many values it pushed.
 * Methods check their arguments strictly, while property accessors read slot 1 without a type
 * check and rely on the catch block to report a wrong or nil receiver.
 */
using System;
using LuaInterface;

public class Framework_AbstractAssetWrap {

	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar must sit
	/// between them. Each RegVar pairs a getter with a setter, so all seven properties are both
	/// readable and writable from Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(Framework.AbstractAsset), typeof(System.Object), null);
		L.RegFunction("GetBytes", new LuaInterface.LuaCSFunction(GetBytes));
		L.RegFunction("Use", new LuaInterface.LuaCSFunction(Use));
		L.RegFunction("Unuse", new LuaInterface.LuaCSFunction(Unuse));
		L.RegFunction("OnAdd", new LuaInterface.LuaCSFunction(OnAdd));
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Dispose));
		// __tostring is the Lua metamethod behind tostring(); it is routed to the shared
		// ToLua.op_ToString helper rather than to a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id));
		L.RegVar("url", new LuaInterface.LuaCSFunction(get_url), new LuaInterface.LuaCSFunction(set_url));
		L.RegVar("asset", new LuaInterface.LuaCSFunction(get_asset), new LuaInterface.LuaCSFunction(set_asset));
		L.RegVar("assetBundle", new LuaInterface.LuaCSFunction(get_assetBundle), new LuaInterface.LuaCSFunction(set_assetBundle));
		L.RegVar("useCount", new LuaInterface.LuaCSFunction(get_useCount), new LuaInterface.LuaCSFunction(set_useCount));
		L.RegVar("lastUseTime", new LuaInterface.LuaCSFunction(get_lastUseTime), new LuaInterface.LuaCSFunction(set_lastUseTime));
		L.RegVar("autoClear", new LuaInterface.LuaCSFunction(get_autoClear), new LuaInterface.LuaCSFunction(set_autoClear));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as called from native Lua code, which ahead-of-time compiled
	/// runtimes need in order to build a callable entry point; every callback below carries it for
	/// the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBytes(IntPtr L) {
		try {
			// Exactly one value, the asset itself, must be on the stack, so a call with extra
			// arguments is rejected before GetBytes runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
			byte[] o = obj.GetBytes();
			// The byte array goes to Lua as a single System.Array value, which matches the 1
			// returned.
			LuaInterface.ToLua.Push(L, (System.Array)o);
			return 1;
		}
		catch (Exception e) {
			// Any exception, including a failed argument check, is handed to toluaL_exception
			// instead of escaping into the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Use(IntPtr L) {
		try {
			// The overload is picked by stack size: obj:Use() leaves 1 value and uses a count of
			// 1, obj:Use(n) leaves 2 and passes n, and any other count falls through to the throw.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1) {
				Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
				obj.Use(1);
				return 0;
			}
			else if (count == 2) {
				Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
				// The Lua number arrives as a double and the cast truncates toward zero, so
				// Use(2.7) passes 2 and Use(-1.5) passes -1.
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Use(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AbstractAsset.Use");
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Unuse(IntPtr L) {
		// Mirrors Use: with no count it passes 1, and a second value is truncated the same way, so
		// Use(n) and Unuse(n) with the same n pass the same integer.
		try {
			int count = LuaDLL.lua_gettop(L);
			if (count == 1) {
				Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
				obj.Unuse(1);
				return 0;
			}
			else if (count == 2) {
				Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.Unuse(arg0);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AbstractAsset.Unuse");
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnAdd(IntPtr L) {
		try {
			// Only the asset may be passed; OnAdd pushes nothing, hence the 0 return.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
			obj.OnAdd();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L) {
		try {
			// Same single-argument rule as OnAdd, so obj:Dispose(x) is rejected rather than
			// ignoring x.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)LuaInterface.ToLua.CheckObject<Framework.AbstractAsset>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(IntPtr L) {
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// including null, along with the nil-index message.
		object o = null;
		try {
			// ToObject does no type check here, so a non-asset receiver fails at the cast on the
			// next line and a nil receiver fails at the property read; both land in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.String ret = obj.id;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_url(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.String ret = obj.url;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_asset(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.Object ret = obj.asset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_assetBundle(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			UnityEngine.AssetBundle ret = obj.assetBundle;
			LuaInterface.ToLua.PushSealed<UnityEngine.AssetBundle>(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_useCount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.Int32 ret = obj.useCount;
			// useCount is pushed as a Lua integer, while lastUseTime below keeps its full double
			// value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lastUseTime(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.Double ret = obj.lastUseTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastUseTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_autoClear(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.Boolean ret = obj.autoClear;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoClear on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// CheckString rejects a non-string second value, so id is only assigned once the
			// argument passes.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_url(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.url = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_asset(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// ToVarObject takes any Lua value without a type check, which fits the asset property
			// being typed as System.Object.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.asset = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_assetBundle(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// Unlike set_asset, the value must convert to AssetBundle or CheckObject raises an
			// error before the assignment happens.
			UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
			obj.assetBundle = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_useCount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// Same truncating cast as Use: assigning 3.9 stores 3.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.useCount = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_lastUseTime(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// No cast is applied, so a fractional time such as 12.5 is stored unchanged.
			System.Double arg0 = LuaDLL.luaL_checknumber(L, 2);
			obj.lastUseTime = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastUseTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_autoClear(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AbstractAsset obj = (Framework.AbstractAsset)o;
			// Only a Lua boolean passes this check; any other value raises an error before
			// autoClear changes.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.autoClear = arg0;
			return 0;
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoClear on a nil value");
		}
	}
}
