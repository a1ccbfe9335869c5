/*
 * Exposes ByteArrayAsset to Lua through the tolua binding, registered as a subclass of
 * AbstractAsset. The exposed members are a zero-argument constructor, Dispose, string conversion,
 * a read-write asset field and a read-only byteArray field. Each callback reads the receiver and
 * any arguments from the Lua stack, calls the C# member, pushes any result and returns how many
 * values it pushed. Exceptions are caught and turned into Lua errors before control returns to
 * Lua.
 */
using UnityEngine;
using Framework;
using LuaInterface;

public class Framework_ByteArrayAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ByteArrayAsset), typeof(AbstractAsset));
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateFramework_ByteArrayAsset);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("asset", get_asset, set_asset);
		// No setter is given, so Lua code can read byteArray but cannot assign it.
		L.RegVar("byteArray", get_byteArray, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFramework_ByteArrayAsset(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is supported, so a call such as ByteArrayAsset.New(1)
			// raises a Lua error instead of constructing an object.
			if (count == 0)
			{
				ByteArrayAsset obj = new ByteArrayAsset();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ByteArrayAsset.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// The single argument must be the instance itself, as with colon-call syntax. Any
			// extra argument fails this check.
			ToLua.CheckArgsCount(L, 1);
			ByteArrayAsset obj = ToLua.CheckObject<ByteArrayAsset>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_asset(System.IntPtr L)
	{
		// This is declared outside the try so the catch can hand the receiver to the error handler
		// along with the nil-value message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ByteArrayAsset obj = (ByteArrayAsset)o;
			object ret = obj.asset;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_byteArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ByteArrayAsset obj = (ByteArrayAsset)o;
			ByteArray ret = obj.byteArray;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index byteArray on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_asset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ByteArrayAsset obj = (ByteArrayAsset)o;
			// ToVarObject takes any Lua value without a type check, which matches the object-typed
			// assignment below.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.asset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}
}
