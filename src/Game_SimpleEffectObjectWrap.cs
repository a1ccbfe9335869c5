/// <summary>
/// Exposes Game.SimpleEffectObject to Lua through the LuaInterface binding layer. Register opens a
/// class entry, maps each Lua-visible name to one of the static callbacks below, and then closes
/// the entry. Each callback receives only the raw Lua state pointer, reads its arguments from the
/// Lua stack by position, converts them to C# values, calls the matching member on the effect
/// object, pushes any result, and returns how many values it pushed. Every callback catches
/// exceptions and returns the result of toluaL_exception, so errors are reported to Lua instead of
/// escaping into native code.
/// </summary>
public class Game_SimpleEffectObjectWrap
{
	/// <summary>
	/// The RegFunction and RegVar calls sit between BeginClass and EndClass so that they attach to
	/// the class BeginClass opened. System.Object is given as the base type. Lua method and
	/// property names are the strings here, not the C# method names, so renaming a string changes
	/// the script-facing API and leaves the C# side untouched.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.SimpleEffectObject), typeof(System.Object), null);
		L.RegFunction("SetPlayOnAwake", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.SetPlayOnAwake));
		L.RegFunction("PlayEffect", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.PlayEffect));
		L.RegFunction("StopEffect", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.StopEffect));
		L.RegFunction("PlayAction", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.PlayAction));
		L.RegFunction("StopAction", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.StopAction));
		L.RegFunction("DestoryDelay", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.DestoryDelay));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.Reset));
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.Dispose));
		L.RegFunction("OnPoolGet", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.OnPoolGet));
		L.RegFunction("OnPoolReset", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.OnPoolReset));
		L.RegFunction("OnPoolDispose", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.OnPoolDispose));
		// Lua creates instances by calling New, which goes to the constructor wrapper below.
		// __tostring reuses the library's generic op_ToString instead of a wrapper written here.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap._CreateGame_SimpleEffectObject));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar takes a getter and a setter. Where the setter is null, as for effectData,
		// effectObject, isPlaying, gameObject and transform, no setter callback is registered, so
		// Lua can read the value but this class gives it no way to assign it.
		L.RegVar("effectData", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_effectData), null);
		// avatarID, loadCallback and the later entries with two callbacks can be read and written
		// from Lua. Each pair of get_ and set_ methods below must convert the value the same way
		// so that a read after a write returns a matching value.
		L.RegVar("avatarID", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_avatarID), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_avatarID));
		L.RegVar("effectObject", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_effectObject), null);
		L.RegVar("isPlaying", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_isPlaying), null);
		L.RegVar("loadCallback", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_loadCallback), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_loadCallback));
		L.RegVar("autoStop", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_autoStop), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_autoStop));
		L.RegVar("autoDispose", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_autoDispose), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_autoDispose));
		L.RegVar("loop", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_loop), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_loop));
		L.RegVar("perspective", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_perspective), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_perspective));
		L.RegVar("isDirectionEffect", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_isDirectionEffect), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_isDirectionEffect));
		L.RegVar("gameObject", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_gameObject), null);
		L.RegVar("transform", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_transform), null);
		L.RegVar("position", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_position), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_position));
		L.RegVar("offset", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_offset), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_offset));
		L.RegVar("rotation", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_rotation), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_rotation));
		L.RegVar("scale", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_scale), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_scale));
		L.RegVar("alpha", new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.get_alpha), new LuaInterface.LuaCSFunction(Game_SimpleEffectObjectWrap.set_alpha));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each callback as a native-callable Lua C function, so it can be handed
	/// to the Lua runtime as a function pointer on ahead-of-time compiled platforms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_SimpleEffectObject(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments. Only a call with zero arguments builds an object. Calling
			// SimpleEffectObject.New() with a dot passes 0 and succeeds. Calling it with a colon
			// passes the class table as an argument, so the count is 1 and the throw branch runs.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Game.SimpleEffectObject o = new Game.SimpleEffectObject();
				// Returning 1 tells Lua that one value, the new object, was pushed as the call's
				// result.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.SimpleEffectObject.New");
		}
		catch (System.Exception e)
		{
			// Any exception from the constructor or the push is routed through toluaL_exception,
			// and its return value becomes the callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetPlayOnAwake(System.IntPtr L)
	{
		try
		{
			// Method wrappers expect the object itself in slot 1. A colon call such as
			// obj:SetPlayOnAwake(true) supplies exactly 2 values, and any other count fails this
			// check before the object is touched.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			// luaL_checkboolean reads slot 2 as a boolean. It is used for every bool argument in
			// this class.
			bool playOnAwake = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.SetPlayOnAwake(playOnAwake);
			// Returning 0 means the Lua call yields no values.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEffect(System.IntPtr L)
	{
		int result;
		try
		{
			// The overload is picked by argument count alone. With 1 argument there is no callback
			// and the direction is ActionDirection.NONE. With 2, slot 2 is the callback and the
			// direction is still NONE. With 3, slot 3 also supplies the direction. A direction can
			// only be given together with a callback in slot 2.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				simpleEffectObject.PlayEffect(null, Framework.ActionDirection.NONE);
				result = 0;
			}
			else if (num == 2)
			{
				Game.SimpleEffectObject simpleEffectObject2 = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				// CheckDelegate converts the Lua value in slot 2 into a System.Action that the C#
				// side can invoke later.
				System.Action callback = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				simpleEffectObject2.PlayEffect(callback, Framework.ActionDirection.NONE);
				result = 0;
			}
			else if (num == 3)
			{
				Game.SimpleEffectObject simpleEffectObject3 = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				System.Action callback2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
				// The enum is read by passing its Type to the non-generic CheckObject, and the
				// returned object is then unboxed by the cast.
				Framework.ActionDirection direction = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				simpleEffectObject3.PlayEffect(callback2, direction);
				result = 0;
			}
			else
			{
				// Any other count, such as 0 or 4, goes to luaL_throw with a message naming the
				// method. Its return value is passed back like the other branches.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleEffectObject.PlayEffect");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		// Every branch and the catch assign result, so there is one exit point. A return value of
		// 0 means nothing was pushed.
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopEffect(System.IntPtr L)
	{
		try
		{
			// Only the object in slot 1 is accepted. A call that passes any extra value fails the
			// count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.StopEffect();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayAction(System.IntPtr L)
	{
		int result;
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Unlike PlayEffect, the order here is action, direction, callback, and the action
			// number is required. With 2 arguments the direction is NONE and the callback is null.
			// With 3 the direction comes from slot 3. With 4 the callback comes from slot 4.
			if (num == 2)
			{
				Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				// luaL_checknumber returns a double, and the int cast truncates toward zero. A Lua
				// value of 3.7 becomes action 3, and -2.5 becomes -2.
				int action = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				simpleEffectObject.PlayAction(action, Framework.ActionDirection.NONE, null);
				result = 0;
			}
			else if (num == 3)
			{
				Game.SimpleEffectObject simpleEffectObject2 = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				int action2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection direction = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				simpleEffectObject2.PlayAction(action2, direction, null);
				result = 0;
			}
			else if (num == 4)
			{
				Game.SimpleEffectObject simpleEffectObject3 = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
				int action3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection direction2 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				System.Action callback = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				simpleEffectObject3.PlayAction(action3, direction2, callback);
				result = 0;
			}
			else
			{
				// Counts outside 2 to 4, including a bare call with only the object, end here with
				// an error naming PlayAction.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleEffectObject.PlayAction");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopAction(System.IntPtr L)
	{
		try
		{
			// Takes only the object. This wrapper runs the same count and type check as
			// StopEffect.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.StopAction();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int DestoryDelay(System.IntPtr L)
	{
		try
		{
			// All four arguments are mandatory. There is no overload that omits either child
			// name.
			LuaInterface.ToLua.CheckArgsCount(L, 4);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			// The delay arrives as a Lua number (double) and is narrowed to float before it is
			// passed on.
			float seconds = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The names of the two children to destroy arrive as two strings. CheckString rejects
			// a missing argument in either slot.
			string childName1 = LuaInterface.ToLua.CheckString(L, 3);
			string childName2 = LuaInterface.ToLua.CheckString(L, 4);
			// The Lua-facing name was registered as "DestoryDelay" with the same spelling, so
			// scripts must use that spelling.
			simpleEffectObject.DestoryDelay(seconds, childName1, childName2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Reset, Dispose and the three OnPool callbacks share one shape: exactly one argument,
			// which must convert to a SimpleEffectObject, and no return values. Whatever they
			// change happens inside the C# object.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Dispose(System.IntPtr L)
	{
		try
		{
			// Dispose is forwarded directly. This wrapper does not clear the Lua reference, so a
			// script still holds the object after calling it.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolGet(System.IntPtr L)
	{
		try
		{
			// OnPoolGet is exposed to Lua like an ordinary method. This wrapper does not enforce
			// when scripts may call it relative to OnPoolReset or OnPoolDispose.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.OnPoolGet();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolDispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)LuaInterface.ToLua.CheckObject<Game.SimpleEffectObject>(L, 1);
			simpleEffectObject.OnPoolDispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectData(System.IntPtr L)
	{
		// Property callbacks keep obj outside the try so the catch can pass it to toluaL_exception
		// along with a fixed message. If slot 1 holds nil, the cast gives null, reading the field
		// throws, and the message about indexing a nil value is used.
		object obj = null;
		int result;
		try
		{
			// Getters and setters read slot 1 with ToObject and a plain cast instead of
			// CheckObject. A value of the wrong type makes the cast throw, and that exception is
			// caught below with the same message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			Game.EffectData3D effectData = simpleEffectObject.effectData;
			// effectData is a reference type, so PushObject hands Lua the object itself. Lua does
			// not get a copy.
			LuaInterface.ToLua.PushObject(L, effectData);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectData on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avatarID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			int avatarID = simpleEffectObject.avatarID;
			// avatarID is pushed as a Lua integer. The setter below reads it back as a number and
			// truncates it.
			LuaInterface.LuaDLL.lua_pushinteger(L, avatarID);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index avatarID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectObject(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			Game.EffectObject3D effectObject = simpleEffectObject.effectObject;
			// Like effectData, the EffectObject3D is pushed with PushObject, and there is no
			// matching setter.
			LuaInterface.ToLua.PushObject(L, effectObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectObject on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPlaying(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool isPlaying = simpleEffectObject.isPlaying;
			// isPlaying only reports state. Lua changes it indirectly through PlayEffect,
			// StopEffect and the other methods.
			LuaInterface.LuaDLL.lua_pushboolean(L, isPlaying);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlaying on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loadCallback(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			System.Action loadCallback = simpleEffectObject.loadCallback;
			// The delegate is pushed with the generic Push overload. When loadCallback has not
			// been set, the value pushed is whatever Push produces for a null Action.
			LuaInterface.ToLua.Push(L, loadCallback);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadCallback on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoStop(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool autoStop = simpleEffectObject.autoStop;
			// The bool getters in this class all push the field with lua_pushboolean. The matching
			// setters read it back with luaL_checkboolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, autoStop);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoStop on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoDispose(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool autoDispose = simpleEffectObject.autoDispose;
			LuaInterface.LuaDLL.lua_pushboolean(L, autoDispose);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoDispose on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loop(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool loop = simpleEffectObject.loop;
			LuaInterface.LuaDLL.lua_pushboolean(L, loop);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_perspective(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool perspective = simpleEffectObject.perspective;
			LuaInterface.LuaDLL.lua_pushboolean(L, perspective);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index perspective on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isDirectionEffect(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool isDirectionEffect = simpleEffectObject.isDirectionEffect;
			LuaInterface.LuaDLL.lua_pushboolean(L, isDirectionEffect);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDirectionEffect on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameObject(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			UnityEngine.GameObject gameObject = simpleEffectObject.gameObject;
			// GameObject is pushed with PushSealed because it is a sealed type, so the pushed
			// value is known to be exactly GameObject.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, gameObject);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameObject on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_transform(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			UnityEngine.Transform transform = simpleEffectObject.transform;
			// Transform goes through the general Push overload rather than PushSealed.
			LuaInterface.ToLua.Push(L, transform);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index transform on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			UnityEngine.Vector3 position = simpleEffectObject.position;
			// Vector3 is a struct, so this pushes a copy. Changing the returned vector in Lua does
			// not move the effect until it is assigned back through position.
			LuaInterface.ToLua.Push(L, position);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offset(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			UnityEngine.Vector3 offset = simpleEffectObject.offset;
			// offset, like position and rotation, is read as a Vector3 value and pushed as a copy.
			LuaInterface.ToLua.Push(L, offset);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rotation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			UnityEngine.Vector3 rotation = simpleEffectObject.rotation;
			// rotation is stored as a Vector3, not a Quaternion, and is pushed the same way as
			// position and offset.
			LuaInterface.ToLua.Push(L, rotation);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			float scale = simpleEffectObject.scale;
			// The float is widened to a Lua number (double). A value such as 0.1f comes back as
			// 0.100000001490116 rather than exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, scale);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			float alpha = simpleEffectObject.alpha;
			// alpha follows the same float-to-double push as scale.
			LuaInterface.LuaDLL.lua_pushnumber(L, alpha);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alpha on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avatarID(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// Setters read the new value from slot 2 because a Lua assignment obj.avatarID = v
			// calls them with the object and the value. The double is truncated to int, so 12.9 is
			// stored as 12.
			int avatarID = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			simpleEffectObject.avatarID = avatarID;
			// Setters return 0 because an assignment yields no Lua values.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index avatarID on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loadCallback(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// CheckDelegate converts the Lua function in slot 2 into the System.Action that is
			// stored on the object, replacing any previous callback.
			System.Action loadCallback = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			simpleEffectObject.loadCallback = loadCallback;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadCallback on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoStop(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// luaL_checkboolean is used, so the value in slot 2 is checked as a boolean rather
			// than taken by truthiness. The same check applies to autoDispose, loop, perspective
			// and isDirectionEffect.
			bool autoStop = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.autoStop = autoStop;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoStop on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoDispose(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool autoDispose = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.autoDispose = autoDispose;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoDispose on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loop(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool loop = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.loop = loop;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_perspective(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool perspective = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.perspective = perspective;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index perspective on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_isDirectionEffect(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			bool isDirectionEffect = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			simpleEffectObject.isDirectionEffect = isDirectionEffect;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDirectionEffect on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_position(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// ToVector3 converts slot 2 into a Vector3. Because the struct is copied into
			// position, later edits to the Lua vector have no effect until the property is set
			// again.
			UnityEngine.Vector3 position = LuaInterface.ToLua.ToVector3(L, 2);
			simpleEffectObject.position = position;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offset(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// offset is written the same way as position, through ToVector3 and a struct copy.
			UnityEngine.Vector3 offset = LuaInterface.ToLua.ToVector3(L, 2);
			simpleEffectObject.offset = offset;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rotation(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// rotation takes a Vector3 from Lua, matching how get_rotation pushes it.
			UnityEngine.Vector3 rotation = LuaInterface.ToLua.ToVector3(L, 2);
			simpleEffectObject.rotation = rotation;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scale(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// The Lua double is narrowed to float before it is stored. Digits beyond float
			// precision are lost, so 1.23456789 is stored as about 1.2345679.
			float scale = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			simpleEffectObject.scale = scale;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alpha(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleEffectObject simpleEffectObject = (Game.SimpleEffectObject)obj;
			// alpha is narrowed the same way as scale. This wrapper does not clamp the value to
			// any range before storing it.
			float alpha = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			simpleEffectObject.alpha = alpha;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alpha on a nil value");
		}
		return result;
	}
}
