/*
 * Exposes ByteArrayLoader to Lua through tolua, registered as a subclass of WWWLoader. The exposed
 * members are a zero-argument constructor, OnPoolReset, string conversion and a read-write
 * byteArray field. Every callback reads the receiver and arguments from the Lua stack, calls the
 * C# member, pushes results and returns their count. Any exception is converted into a Lua error.
 */
using UnityEngine;
using Framework;
using LuaInterface;

public class Framework_ByteArrayLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ByteArrayLoader), typeof(WWWLoader));
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("New", _CreateFramework_ByteArrayLoader);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("byteArray", get_byteArray, set_byteArray);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateFramework_ByteArrayLoader(System.IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Any argument count other than zero raises a Lua error, so ByteArrayLoader.New(1)
			// fails.
			if (count == 0)
			{
				ByteArrayLoader obj = new ByteArrayLoader();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ByteArrayLoader.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			// Exactly one argument is accepted, and it must be the loader instance.
			ToLua.CheckArgsCount(L, 1);
			ByteArrayLoader obj = ToLua.CheckObject<ByteArrayLoader>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_byteArray(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ByteArrayLoader obj = (ByteArrayLoader)o;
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
	static int set_byteArray(System.IntPtr L)
	{
		// This is kept outside the try so the handler can report the receiver together with the
		// nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ByteArrayLoader obj = (ByteArrayLoader)o;
			// Unlike the untyped asset setter, this checks that the value is a ByteArray and
			// raises a Lua error on a mismatch.
			ByteArray arg0 = ToLua.CheckObject<ByteArray>(L, 2);
			obj.byteArray = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index byteArray on a nil value");
		}
	}
}
