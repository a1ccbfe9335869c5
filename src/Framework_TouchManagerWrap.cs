/*
 * Exposes Framework.TouchManager to Lua through the ToLua runtime, so Lua scripts can construct
 * it, call its idle-check and update methods, and read or replace its touch and gesture callbacks
 * and tuning values. Register must run against a LuaState before any Lua code uses the class,
 * because it binds each Lua-visible name to one of the static callbacks below. Each callback reads
 * its arguments from the Lua stack, with the instance at index 1 and any value at index 2. It acts
 * on the C# object, pushes any result and returns how many values it pushed. Exceptions never
 * cross back into Lua as C# exceptions; each catch block turns them into a Lua error.
 */
using System;
using LuaInterface;

public class Framework_TouchManagerWrap
{
	public static void Register(LuaState L)
	{
		// Naming Framework.Manager as the base type lets Lua lookups that miss on TouchManager
		// fall through to members registered for Manager.
		L.BeginClass(typeof(Framework.TouchManager), typeof(Framework.Manager), null);
		L.RegFunction("Update", Update);
		L.RegFunction("StartCheckIdleState", StartCheckIdleState);
		L.RegFunction("StopCheckIdleState", StopCheckIdleState);
		L.RegFunction("ResetTouchIdleState", ResetTouchIdleState);
		// Lua code calls TouchManager.New() to build an instance, which routes to the constructor
		// wrapper below.
		L.RegFunction("New", _CreateFramework_TouchManager);
		// Binding __tostring to the shared helper lets Lua's tostring() and print show the C#
		// object rather than a raw userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so both reading and assigning the field from
		// Lua go through the get_/set_ callbacks below.
		L.RegVar("support2FingerSlide", get_support2FingerSlide, set_support2FingerSlide);
		L.RegVar("OnTwoFingerMoveStart", get_OnTwoFingerMoveStart, set_OnTwoFingerMoveStart);
		L.RegVar("OnTwoFingerMoveEnd", get_OnTwoFingerMoveEnd, set_OnTwoFingerMoveEnd);
		L.RegVar("gestureDistance", get_gestureDistance, set_gestureDistance);
		L.RegVar("OnTouchDown", get_OnTouchDown, set_OnTouchDown);
		L.RegVar("OnTouchUp", get_OnTouchUp, set_OnTouchUp);
		L.RegVar("OnTouchClick", get_OnTouchClick, set_OnTouchClick);
		L.RegVar("OnTouchMove", get_OnTouchMove, set_OnTouchMove);
		L.RegVar("OnTouchGesture", get_OnTouchGesture, set_OnTouchGesture);
		L.RegVar("OnTwoFingerMove", get_OnTwoFingerMove, set_OnTwoFingerMove);
		L.RegVar("OnIdle", get_OnIdle, set_OnIdle);
		L.RegVar("maxIdleTime", get_maxIdleTime, set_maxIdleTime);
		L.RegVar("lastTouchTime", get_lastTouchTime, set_lastTouchTime);
		// EndClass closes the table opened by BeginClass; registrations must sit between the two
		// calls.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native Lua code, which ahead-of-time
	/// compiled platforms need in order to create a native entry point.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_TouchManager(IntPtr L)
	{
		try
		{
			// The stack height is the number of arguments Lua passed, and only the no-argument
			// form is accepted.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.TouchManager obj = new Framework.TouchManager();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed as the call's
				// result.
				return 1;
			}
			// Any argument count other than zero, for example New(5), raises a Lua error instead
			// of constructing anything.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.TouchManager.New");
		}
		catch (Exception e)
		{
			// Converting the exception into a Lua error keeps the C# exception from unwinding
			// through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Two arguments are required because a Lua call written as tm:Update(dt) passes the
			// instance as argument 1 and the number as argument 2.
			ToLua.CheckArgsCount(L, 2);
			Framework.TouchManager obj = (Framework.TouchManager)ToLua.CheckObject<Framework.TouchManager>(L, 1);
			// Lua numbers arrive as double and are narrowed to float, so a value such as 0.1
			// reaches Update as the nearest float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			// Returning 0 means the call yields no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StartCheckIdleState(IntPtr L)
	{
		try
		{
			// Only the instance is expected, so tm:StartCheckIdleState() with no extra arguments
			// is the valid form.
			ToLua.CheckArgsCount(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)ToLua.CheckObject<Framework.TouchManager>(L, 1);
			obj.StartCheckIdleState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int StopCheckIdleState(IntPtr L)
	{
		try
		{
			// Takes the instance alone, matching StartCheckIdleState.
			ToLua.CheckArgsCount(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)ToLua.CheckObject<Framework.TouchManager>(L, 1);
			obj.StopCheckIdleState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ResetTouchIdleState(IntPtr L)
	{
		try
		{
			// Takes the instance alone; any other argument count is rejected before the method
			// runs.
			ToLua.CheckArgsCount(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)ToLua.CheckObject<Framework.TouchManager>(L, 1);
			obj.ResetTouchIdleState();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_support2FingerSlide(IntPtr L)
	{
		// o is declared before the try so that the catch can pass whatever was fetched, possibly
		// null, to the error reporter along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A null o passes this cast and then fails on the field read, while an object of
			// another type throws InvalidCastException here; both paths end in the catch.
			Framework.TouchManager obj = (Framework.TouchManager)o;
			bool ret = obj.support2FingerSlide;
			// Pushes a Lua boolean, so Lua receives true or false rather than a wrapped object.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field, so a Lua script that indexes a nil manager sees which
			// access failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index support2FingerSlide on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTwoFingerMoveStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// The delegate itself is pushed, so Lua gets a callable value, or nil when no handler
			// is assigned.
			System.Action<UnityEngine.Vector2,UnityEngine.Vector2> ret = obj.OnTwoFingerMoveStart;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMoveStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTwoFingerMoveEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			System.Action<UnityEngine.Vector2,UnityEngine.Vector2> ret = obj.OnTwoFingerMoveEnd;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMoveEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_gestureDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			float ret = obj.gestureDistance;
			// The float field is widened back to a Lua number, so a value set from Lua may read
			// back slightly different after the float round trip.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gestureDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTouchDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// All five TouchHandle events (down, up, click, move, gesture) are read the same way,
			// each pushing the delegate currently stored on the instance.
			Framework.TouchHandle ret = obj.OnTouchDown;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchDown on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTouchUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle ret = obj.OnTouchUp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchUp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTouchClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle ret = obj.OnTouchClick;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTouchMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle ret = obj.OnTouchMove;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTouchGesture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle ret = obj.OnTouchGesture;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchGesture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnTwoFingerMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// Unlike the TouchHandle events, this callback takes two floats, so any Lua function
			// assigned to it through the setter must accept two numbers.
			System.Action<float,float> ret = obj.OnTwoFingerMove;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OnIdle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// OnIdle is a parameterless Action; the getter pushes it unchanged.
			System.Action ret = obj.OnIdle;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIdle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxIdleTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			float ret = obj.maxIdleTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxIdleTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lastTouchTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// lastTouchTime is exposed as a plain number, so Lua can read it and compare it
			// against maxIdleTime or other time values itself.
			float ret = obj.lastTouchTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastTouchTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_support2FingerSlide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// The value at index 2 is the right-hand side of the Lua assignment
			// tm.support2FingerSlide = value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.support2FingerSlide = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index support2FingerSlide on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTwoFingerMoveStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// CheckDelegate turns the Lua value at index 2 into a typed delegate; plain assignment
			// then replaces any handler already stored instead of adding to it.
			System.Action<UnityEngine.Vector2,UnityEngine.Vector2> arg0 = (System.Action<UnityEngine.Vector2,UnityEngine.Vector2>)ToLua.CheckDelegate<System.Action<UnityEngine.Vector2,UnityEngine.Vector2>>(L, 2);
			obj.OnTwoFingerMoveStart = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMoveStart on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTwoFingerMoveEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			System.Action<UnityEngine.Vector2,UnityEngine.Vector2> arg0 = (System.Action<UnityEngine.Vector2,UnityEngine.Vector2>)ToLua.CheckDelegate<System.Action<UnityEngine.Vector2,UnityEngine.Vector2>>(L, 2);
			obj.OnTwoFingerMoveEnd = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMoveEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_gestureDistance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// As with Update, the Lua number is narrowed to float before it is stored.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.gestureDistance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gestureDistance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTouchDown(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// Assigning a TouchHandle from Lua overwrites the whole delegate, so a second
			// assignment drops the first handler.
			Framework.TouchHandle arg0 = (Framework.TouchHandle)ToLua.CheckDelegate<Framework.TouchHandle>(L, 2);
			obj.OnTouchDown = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchDown on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTouchUp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle arg0 = (Framework.TouchHandle)ToLua.CheckDelegate<Framework.TouchHandle>(L, 2);
			obj.OnTouchUp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchUp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTouchClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle arg0 = (Framework.TouchHandle)ToLua.CheckDelegate<Framework.TouchHandle>(L, 2);
			obj.OnTouchClick = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchClick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTouchMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle arg0 = (Framework.TouchHandle)ToLua.CheckDelegate<Framework.TouchHandle>(L, 2);
			obj.OnTouchMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTouchGesture(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			Framework.TouchHandle arg0 = (Framework.TouchHandle)ToLua.CheckDelegate<Framework.TouchHandle>(L, 2);
			obj.OnTouchGesture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTouchGesture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnTwoFingerMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// The conversion targets Action<float,float>, so the Lua function is invoked with two
			// numbers whenever the C# side raises OnTwoFingerMove.
			System.Action<float,float> arg0 = (System.Action<float,float>)ToLua.CheckDelegate<System.Action<float,float>>(L, 2);
			obj.OnTwoFingerMove = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnTwoFingerMove on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OnIdle(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// Setting OnIdle replaces the stored Action outright, like the other event setters.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			obj.OnIdle = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index OnIdle on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxIdleTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// maxIdleTime is stored as float with no range check, so zero or negative values are
			// written through as given.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.maxIdleTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxIdleTime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lastTouchTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Framework.TouchManager obj = (Framework.TouchManager)o;
			// Writing lastTouchTime from Lua stores the given number directly, with no clamping.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.lastTouchTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastTouchTime on a nil value");
		}
	}
}
