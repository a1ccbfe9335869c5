/*
 * Lets Lua scripts build and drive a LoadQueue. Lua calls New with a list of LoadItem objects,
 * optional callbacks and a flag, then calls Load or LoadImmediately, and reads progress, error and
 * currentItem while the queue runs. Each function takes the queue as its first stack argument. It
 * reports a result count to Lua and turns any C# exception into a Lua error rather than letting it
 * unwind into native code. Items and the three callbacks can be reassigned from Lua; progress,
 * error and currentItem have no setter.
 */
using System;
using System.Collections.Generic;
using LuaInterface;
using Framework;

public class Framework_LoadQueueWrap
{
	/// <summary>
	/// Maps each Lua-visible name to a static callback. Passing null as a setter leaves that member
	/// read-only from Lua.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.LoadQueue), typeof(System.Object));
		L.RegFunction("Load", Load);
		L.RegFunction("LoadImmediately", LoadImmediately);
		L.RegFunction("New", _CreateFramework_LoadQueue);
		// Uses the generic tolua string conversion, so tostring(queue) in Lua goes through the
		// object's ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("items", get_items, set_items);
		L.RegVar("progress", get_progress, null);
		L.RegVar("error", get_error, null);
		L.RegVar("currentItem", get_currentItem, null);
		L.RegVar("completeCallback", get_completeCallback, set_completeCallback);
		L.RegVar("progressCallback", get_progressCallback, set_progressCallback);
		L.RegVar("errorCallback", get_errorCallback, set_errorCallback);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_LoadQueue(IntPtr L)
	{
		try
		{
			// The number of arguments on the Lua stack picks the constructor overload. It is read
			// before any argument is checked.
			int count = LuaDLL.lua_gettop(L);

			// The arguments are positional: the list first, then up to three LoadQueueCallback
			// delegates, then a boolean. For example, New(items, cb) takes the count == 2 branch,
			// and New(items, a, b, c, true) takes the count == 5 branch.
			if (count == 1)
			{
				List<Framework.LoadItem> arg0 = (List<Framework.LoadItem>)ToLua.CheckObject(L, 1, typeof(List<Framework.LoadItem>));
				Framework.LoadQueue obj = new Framework.LoadQueue(arg0);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 2)
			{
				List<Framework.LoadItem> arg0 = (List<Framework.LoadItem>)ToLua.CheckObject(L, 1, typeof(List<Framework.LoadItem>));
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
				Framework.LoadQueue obj = new Framework.LoadQueue(arg0, arg1);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 3)
			{
				List<Framework.LoadItem> arg0 = (List<Framework.LoadItem>)ToLua.CheckObject(L, 1, typeof(List<Framework.LoadItem>));
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 3);
				Framework.LoadQueue obj = new Framework.LoadQueue(arg0, arg1, arg2);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 4)
			{
				List<Framework.LoadItem> arg0 = (List<Framework.LoadItem>)ToLua.CheckObject(L, 1, typeof(List<Framework.LoadItem>));
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 3);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 4);
				Framework.LoadQueue obj = new Framework.LoadQueue(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				List<Framework.LoadItem> arg0 = (List<Framework.LoadItem>)ToLua.CheckObject(L, 1, typeof(List<Framework.LoadItem>));
				Framework.LoadQueueCallback arg1 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
				Framework.LoadQueueCallback arg2 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 3);
				Framework.LoadQueueCallback arg3 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 4);
				// luaL_checkboolean raises an error if the fifth argument is not a boolean. The
				// error reaches the catch below.
				bool arg4 = LuaDLL.luaL_checkboolean(L, 5);
				Framework.LoadQueue obj = new Framework.LoadQueue(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Zero arguments, or more than five, match no overload and raise a Lua error
				// naming the constructor.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LoadQueue.New");
			}
		}
		catch(Exception e)
		{
			// Converts any exception from argument checks or the constructor into a Lua error, so
			// a bad list or delegate fails in the calling script.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Load(IntPtr L)
	{
		try
		{
			// Exactly one argument is required: the queue itself, as passed by the Lua colon call
			// queue:Load(). Extra arguments are rejected instead of being ignored.
			ToLua.CheckArgsCount(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)ToLua.CheckObject<Framework.LoadQueue>(L, 1);
			obj.Load();
			// Returning 0 tells Lua the call produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int LoadImmediately(IntPtr L)
	{
		try
		{
			// Same one-argument rule as Load. Only the queue method called differs.
			ToLua.CheckArgsCount(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)ToLua.CheckObject<Framework.LoadQueue>(L, 1);
			obj.LoadImmediately();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_items(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. That lets a
		// nil first argument be reported with the nil-index message rather than a bare exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If the first argument was nil, obj is null and the member access below throws. The
			// catch then handles it.
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			System.Collections.Generic.List<Framework.LoadItem> ret = obj.items;
			// The list is pushed as an object reference, so Lua gets back the same type that
			// set_items and New accept.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progress(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			float ret = obj.progress;
			// progress is a float, pushed as a plain Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_error(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			string ret = obj.error;
			// error is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_currentItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadItem ret = obj.currentItem;
			// currentItem is pushed as a LoadItem object.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_completeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadQueueCallback ret = obj.completeCallback;
			// The delegate is pushed back to Lua in the form tolua uses for LoadQueueCallback
			// values.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index completeCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_progressCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadQueueCallback ret = obj.progressCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progressCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_errorCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadQueueCallback ret = obj.errorCallback;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index errorCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_items(IntPtr L)
	{
		object o = null;

		try
		{
			// Index 1 is the queue and index 2 is the new value, the order Lua uses when assigning
			// queue.items = value.
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			// The value must convert to List<LoadItem>. Otherwise CheckObject throws, and the
			// catch turns that into a Lua error before the field is touched.
			System.Collections.Generic.List<Framework.LoadItem> arg0 = (System.Collections.Generic.List<Framework.LoadItem>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Framework.LoadItem>));
			obj.items = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index items on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_completeCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			// CheckDelegate converts the Lua argument into a LoadQueueCallback. A value that
			// cannot be converted throws before the assignment, leaving the old callback in place.
			Framework.LoadQueueCallback arg0 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
			obj.completeCallback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index completeCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_progressCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadQueueCallback arg0 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
			obj.progressCallback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index progressCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_errorCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.LoadQueue obj = (Framework.LoadQueue)o;
			Framework.LoadQueueCallback arg0 = (Framework.LoadQueueCallback)ToLua.CheckDelegate<Framework.LoadQueueCallback>(L, 2);
			obj.errorCallback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index errorCallback on a nil value");
		}
	}
}
