/*
 * Exposes Framework.TimerManager to Lua through ToLua: Register must run on a LuaState to build
 * the Lua class table and bind each static callback below to a Lua name. Every callback reads its
 * arguments from the Lua stack, checks their count and types, forwards the call to the
 * TimerManager instance, and returns how many values it pushed back. Any exception is turned into
 * a Lua error by toluaL_exception instead of crossing the native boundary. Of the properties, only
 * time can be written from Lua; the rest are read-only.
 */
using System;
using LuaInterface;

public class Framework_TimerManagerWrap
{
	public Framework_TimerManagerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// Passing Framework.Manager as the base type makes ToLua set up the Lua class as deriving
		// from it; every RegFunction and RegVar call has to sit between BeginClass and EndClass.
		L.BeginClass(typeof(Framework.TimerManager), typeof(Framework.Manager), null);
		L.RegFunction("Update", new LuaCSFunction(Framework_TimerManagerWrap.Update));
		// The Lua name Register is bound to _Register because this class already uses the C# name
		// Register for its own setup method.
		L.RegFunction("Register", new LuaCSFunction(Framework_TimerManagerWrap._Register));
		L.RegFunction("Unregister", new LuaCSFunction(Framework_TimerManagerWrap.Unregister));
		L.RegFunction("RegisterOnce", new LuaCSFunction(Framework_TimerManagerWrap.RegisterOnce));
		L.RegFunction("RegisterLoop", new LuaCSFunction(Framework_TimerManagerWrap.RegisterLoop));
		L.RegFunction("RegisterFrameOnce", new LuaCSFunction(Framework_TimerManagerWrap.RegisterFrameOnce));
		L.RegFunction("RegisterFrameLoop", new LuaCSFunction(Framework_TimerManagerWrap.RegisterFrameLoop));
		L.RegFunction("New", new LuaCSFunction(Framework_TimerManagerWrap._CreateFramework_TimerManager));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter leaves a property read-only on the Lua side, so only time gets set_time.
		L.RegVar("time", new LuaCSFunction(Framework_TimerManagerWrap.get_time), new LuaCSFunction(Framework_TimerManagerWrap.set_time));
		L.RegVar("timeFloat", new LuaCSFunction(Framework_TimerManagerWrap.get_timeFloat), null);
		L.RegVar("timeSecond", new LuaCSFunction(Framework_TimerManagerWrap.get_timeSecond), null);
		L.RegVar("timeMilliseconds", new LuaCSFunction(Framework_TimerManagerWrap.get_timeMilliseconds), null);
		L.RegVar("currentTime", new LuaCSFunction(Framework_TimerManagerWrap.get_currentTime), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_TimerManager(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the no-argument form is accepted; Framework.TimerManager.New(x) raises a Lua
			// error rather than ignoring x.
			if (num == 0)
			{
				Framework.TimerManager o = new Framework.TimerManager();
				ToLua.PushObject(L, o);
				// One value, the new instance, is left on the stack for Lua.
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.TimerManager.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Update(IntPtr L)
	{
		int result;
		try
		{
			// Lua colon calls put the instance at index 1, so mgr:Update(dt) counts as two
			// arguments.
			ToLua.CheckArgsCount(L, 2);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			timerManager.Update(deltaTime);
			// Nothing is pushed, so Lua sees no return values.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Register(IntPtr L)
	{
		int result;
		try
		{
			// The expected order is instance, loop flag, interval, callback, frame count; anything
			// else fails the count or type checks and raises a Lua error.
			ToLua.CheckArgsCount(L, 5);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			bool isLoop = LuaDLL.luaL_checkboolean(L, 2);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 3);
			// CheckDelegate turns the Lua function at index 4 into a TimerCallback the manager can
			// invoke.
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 4);
			// The Lua number is truncated toward zero, so 2.7 becomes 2 and -1.5 becomes -1.
			int iFrame = (int)LuaDLL.luaL_checknumber(L, 5);
			timerManager.Register(isLoop, deltaTime, callback, iFrame);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Unregister(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			// The callback is converted the same way as in the register calls before it is passed
			// on for removal.
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 2);
			timerManager.Unregister(callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterOnce(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			// The interval stays fractional, because it is only narrowed from double to float.
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 3);
			timerManager.RegisterOnce(deltaTime, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterLoop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			float deltaTime = (float)LuaDLL.luaL_checknumber(L, 2);
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 3);
			timerManager.RegisterLoop(deltaTime, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterFrameOnce(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			// Frame counts are whole numbers; a Lua value of 3.9 is cut to 3 frames.
			int deltaFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 3);
			timerManager.RegisterFrameOnce(deltaFrame, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RegisterFrameLoop(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.TimerManager timerManager = (Framework.TimerManager)ToLua.CheckObject<Framework.TimerManager>(L, 1);
			// Cut to an int in the same way as RegisterFrameOnce.
			int deltaFrame = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.TimerCallback callback = (Framework.TimerCallback)ToLua.CheckDelegate<Framework.TimerCallback>(L, 3);
			timerManager.RegisterFrameLoop(deltaFrame, callback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_time(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			// ToObject does not type-check the way CheckObject does. A nil or wrong-typed receiver
			// therefore fails at the cast or the member access and lands in the catch block.
			o = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)o;
			double time = timerManager.time;
			LuaDLL.lua_pushnumber(L, time);
			result = 1;
		}
		catch (Exception e)
		{
			// The receiver is passed with the message so that the raised Lua error can report the
			// failed index on a nil value.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeFloat(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)o;
			float timeFloat = timerManager.timeFloat;
			// The float is widened to double for Lua, so the value Lua sees is exactly the stored
			// float.
			LuaDLL.lua_pushnumber(L, timeFloat);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timeFloat on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeSecond(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)o;
			int timeSecond = timerManager.timeSecond;
			// The int goes out as a Lua integer instead of a floating-point number.
			LuaDLL.lua_pushinteger(L, timeSecond);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timeSecond on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_timeMilliseconds(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)o;
			long timeMilliseconds = timerManager.timeMilliseconds;
			// The long is converted to double. Counts above 2^53 milliseconds would lose
			// precision, but ordinary values stay exact.
			LuaDLL.lua_pushnumber(L, timeMilliseconds);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index timeMilliseconds on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_currentTime(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)o;
			double currentTime = timerManager.currentTime;
			LuaDLL.lua_pushnumber(L, currentTime);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index currentTime on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.TimerManager timerManager = (Framework.TimerManager)obj;
			// The new value sits at index 2, after the receiver; a non-number there raises a Lua
			// error before the field is touched.
			double time = LuaDLL.luaL_checknumber(L, 2);
			timerManager.time = time;
			// A setter returns no values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index time on a nil value");
		}
		return result;
	}
}
