/// <summary>
/// Exposes Game.EffectObject to Lua through the tolua runtime. Register fills the Lua class table
/// and binds each Lua-visible name to one of the static callbacks below, and each callback then
/// works only on the Lua stack it is handed. Method callbacks expect the receiver in stack slot 1
/// and the arguments from slot 2 upward. They check these values, call the matching EffectObject
/// member, push any return value and return the number of values pushed. Property getters and
/// setters use the same slot layout but fetch the receiver with ToObject and a plain cast, so a nil
/// or wrong receiver fails inside the try block. Every callback catches .NET exceptions and turns
/// them into Lua errors through toluaL_exception, and Register must run on a LuaState before Lua
/// code can reach EffectObject through these names.
/// </summary>
public class Game_EffectObjectWrap
{
	/// <summary>
	/// The instance holds no state and plays no part in the bindings; everything is reached through
	/// the static members.
	/// </summary>
	public Game_EffectObjectWrap()
	{
	}

	/// <summary>
	/// Call this once per LuaState while its modules are being registered. BeginClass opens the
	/// class table for EffectObject, every RegFunction and RegVar placed between it and EndClass
	/// lands in that table, and EndClass closes it. Any new binding has to stay inside that pair to
	/// become part of the class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// EffectObject is declared with System.Object as its Lua-side base type.
		L.BeginClass(typeof(Game.EffectObject), typeof(object), null);
		L.RegFunction("SetListener", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.SetListener));
		L.RegFunction("GetListener", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.GetListener));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.Update));
		L.RegFunction("UpdateFrame", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.UpdateFrame));
		L.RegFunction("PlayAction", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.PlayAction));
		L.RegFunction("StopAction", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.StopAction));
		L.RegFunction("RefreshAvatar", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.RefreshAvatar));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.Reset));
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.Dispose));
		L.RegFunction("OnPoolGet", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.OnPoolGet));
		L.RegFunction("OnPoolReset", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.OnPoolReset));
		L.RegFunction("OnPoolDispose", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.OnPoolDispose));
		// Lua creates instances through EffectObject.New(), which maps to _CreateGame_EffectObject
		// and accepts no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap._CreateGame_EffectObject));
		// __tostring routes Lua's tostring and print on an EffectObject through the shared tolua
		// helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter with a setter. GNameIndex is static, so both of its callbacks read
		// or write the static field and never use an instance.
		L.RegVar("GNameIndex", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_GNameIndex), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_GNameIndex));
		// _visible and visible are bound to two different EffectObject members, so assigning one
		// of them from Lua writes a different member than assigning the other.
		L.RegVar("_visible", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get__visible), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set__visible));
		// A null setter makes the name read-only from Lua. name, action, direction, loop,
		// isPlaying, gameObject, transform and renderer are registered this way, so Lua
		// assignments to them are never routed to EffectObject.
		L.RegVar("name", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_name), null);
		L.RegVar("visible", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_visible), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_visible));
		L.RegVar("effectData", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_effectData), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_effectData));
		L.RegVar("action", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_action), null);
		L.RegVar("direction", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_direction), null);
		L.RegVar("frameIndex", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_frameIndex), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_frameIndex));
		L.RegVar("maxFrameIndex", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_maxFrameIndex), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_maxFrameIndex));
		L.RegVar("loop", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_loop), null);
		L.RegVar("isPlaying", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_isPlaying), null);
		L.RegVar("soundEffectEnabled", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_soundEffectEnabled), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_soundEffectEnabled));
		L.RegVar("gameObject", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_gameObject), null);
		L.RegVar("transform", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_transform), null);
		L.RegVar("renderer", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_renderer), null);
		L.RegVar("position", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_position), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_position));
		L.RegVar("offset", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_offset), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_offset));
		L.RegVar("rotation", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_rotation), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_rotation));
		L.RegVar("alpha", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_alpha), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_alpha));
		L.RegVar("sortingLayer", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_sortingLayer), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_sortingLayer));
		L.RegVar("sortingIndex", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_sortingIndex), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_sortingIndex));
		L.RegVar("depth", new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.get_depth), new LuaInterface.LuaCSFunction(Game_EffectObjectWrap.set_depth));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback the native Lua library may invoke on
	/// ahead-of-time platforms. Every callback below carries it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_EffectObject(System.IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns how many values Lua passed. For EffectObject.New() that is 0, and
			// any call that passes arguments gets 1 or more.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.EffectObject obj = new Game.EffectObject();
				// The new instance is pushed to Lua as an object, and result 1 tells Lua that one
				// return value is on the stack.
				LuaInterface.ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// A call to New with any argument takes this path. luaL_throw raises a Lua error
				// carrying this message, and its return value becomes the callback's result.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.EffectObject.New");
			}
		}
		catch (System.Exception e)
		{
			// Any exception, including one thrown by the EffectObject constructor, is turned into
			// a Lua error here instead of propagating out of the callback.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetListener(System.IntPtr L)
	{
		int result;
		try
		{
			// The call must supply exactly the receiver plus one argument, as in
			// effect:SetListener(listener). Passing one or three values raises a Lua error before
			// SetListener runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			// Slot 2 must hold something the runtime can treat as Game.IObjectListener. Any other
			// value errors here, and the listener already set stays unchanged.
			Game.IObjectListener arg0 = (Game.IObjectListener)LuaInterface.ToLua.CheckObject<Game.IObjectListener>(L, 2);
			obj.SetListener(arg0);
			// Returning 0 means the Lua call yields no values.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetListener(System.IntPtr L)
	{
		int result;
		try
		{
			// Only the receiver is allowed. GetListener takes no arguments from Lua.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			Game.IObjectListener o = obj.GetListener();
			// The listener is pushed as a generic object, so Lua receives whatever
			// EffectObject.GetListener returns at this moment.
			LuaInterface.ToLua.PushObject(L, o);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		int result;
		try
		{
			// Update needs the receiver and one number. A missing or non-numeric second value
			// raises a Lua error before Update runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			// luaL_checknumber returns a double, which is narrowed to float. A value such as 0.016
			// reaches Update as the nearest float, not as the exact double.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateFrame(System.IntPtr L)
	{
		int result;
		try
		{
			// UpdateFrame accepts only the receiver. Any extra value makes CheckArgsCount raise an
			// error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			obj.UpdateFrame();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayAction(System.IntPtr L)
	{
		int result;
		try
		{
			// PlayAction is overloaded by argument count, and the count includes the receiver.
			// Count 2 means one Lua argument (the action), and count 6 means all five arguments
			// including a callback.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
				// The int cast truncates toward zero, so a Lua value of 3.9 plays action 3.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// When only the action is given, direction defaults to ActionDirection.NONE, the
				// first flag to true, the second flag to false and the callback to null.
				obj.PlayAction(arg0, Framework.ActionDirection.NONE, true, false, null);
				result = 0;
			}
			else if (count == 3)
			{
				Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// From three values on, slot 3 must hold an ActionDirection. CheckObject with the
				// enum type raises a Lua error for any other value, before PlayAction is called.
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// For example, effect:PlayAction(5, dir) lands here and calls PlayAction(5, dir,
				// true, false, null).
				obj.PlayAction(arg0, arg1, true, false, null);
				result = 0;
			}
			else if (count == 4)
			{
				Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// luaL_checkboolean requires an actual Lua boolean in slot 4. nil or a number does
				// not stand in for false.
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayAction(arg0, arg1, arg2, false, null);
				result = 0;
			}
			else if (count == 5)
			{
				Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// With five values both flags come from Lua, but no completion callback is passed.
				obj.PlayAction(arg0, arg1, arg2, arg3, null);
				result = 0;
			}
			else if (count == 6)
			{
				Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// Only the six-value form supplies a callback. CheckDelegate<System.Action> turns
				// the Lua function in slot 6 into an Action that EffectObject can invoke later.
				System.Action arg4 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				obj.PlayAction(arg0, arg1, arg2, arg3, arg4);
				result = 0;
			}
			else
			{
				// Counts 0, 1 and anything above 6 match no overload and raise this error. For
				// example, effect:PlayAction() has count 1, because only the receiver is on the
				// stack.
				result = LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.EffectObject.PlayAction");
			}
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StopAction(System.IntPtr L)
	{
		int result;
		try
		{
			// StopAction takes only the receiver. As with the other argument-less methods here, an
			// extra value raises an error instead of being ignored.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			obj.StopAction();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RefreshAvatar(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			// RefreshAvatar is forwarded unchanged once the receiver passes the EffectObject type
			// check.
			obj.RefreshAvatar();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			// Reset is forwarded directly. This wrapper adds no state handling of its own around
			// it.
			obj.Reset();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			// Dispose is forwarded directly. This wrapper changes nothing on the Lua side, so the
			// Lua value that made the call is still on the stack afterwards.
			obj.Dispose();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolGet(System.IntPtr L)
	{
		int result;
		try
		{
			// OnPoolGet, OnPoolReset and OnPoolDispose are exposed as ordinary methods, so Lua can
			// invoke these pool hooks in any order. Each one checks only that slot 1 is an
			// EffectObject.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			obj.OnPoolGet();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolReset(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			obj.OnPoolReset();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolDispose(System.IntPtr L)
	{
		int result;
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.EffectObject obj = (Game.EffectObject)LuaInterface.ToLua.CheckObject<Game.EffectObject>(L, 1);
			obj.OnPoolDispose();
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GNameIndex(System.IntPtr L)
	{
		int result;
		try
		{
			// GNameIndex is read from the static field and no receiver is read, so the value is
			// the same whichever EffectObject Lua used to reach it.
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.EffectObject.GNameIndex);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get__visible(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			// ToObject fetches slot 1 without a type check. If the slot holds nil, obj stays null
			// and reading target._visible throws, which the catch reports; a receiver of another
			// type fails at the cast.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool ret = target._visible;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			// obj is handed to the error path together with a message that names the member Lua
			// tried to index. This lets the reported error reflect whether the receiver was nil.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _visible on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			string ret = target.name;
			// The name string is pushed as a Lua string, and the getter returns one value.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_visible(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool ret = target.visible;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectData(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			Game.EffectData ret = target.effectData;
			// effectData is pushed as a generic object, so Lua gets the EffectData instance the
			// effect currently refers to.
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectData on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_action(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			int ret = target.action;
			// action is pushed as a plain Lua integer. It is the same kind of number that
			// PlayAction's slot 2 accepts.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index action on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_direction(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			Framework.ActionDirection ret = target.direction;
			// direction goes through ToLua.Push's ActionDirection overload, not lua_pushinteger as
			// action and frameIndex do, so Lua gets the enum form rather than a bare number.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index direction on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_frameIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			int ret = target.frameIndex;
			// frameIndex is pushed as an integer. It can be written back through set_frameIndex.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_maxFrameIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			int ret = target.maxFrameIndex;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxFrameIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loop(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool ret = target.loop;
			// loop and isPlaying are read-only from Lua and are pushed as booleans.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPlaying(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool ret = target.isPlaying;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isPlaying on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_soundEffectEnabled(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool ret = target.soundEffectEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index soundEffectEnabled on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_gameObject(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			UnityEngine.GameObject ret = target.gameObject;
			// UnityEngine.GameObject is a sealed type, so the sealed push variant is used here
			// rather than the generic object push.
			LuaInterface.ToLua.PushSealed<UnityEngine.GameObject>(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index gameObject on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_transform(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			UnityEngine.Transform ret = target.transform;
			// The transform reference is pushed as a Unity object, so Lua works on the effect's
			// live Transform.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index transform on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_renderer(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			Framework.ActionRenderer ret = target.renderer;
			// The ActionRenderer is pushed as a generic object. This property is registered
			// without a setter, so Lua cannot replace it.
			LuaInterface.ToLua.PushObject(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index renderer on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			UnityEngine.Vector3 ret = target.position;
			// Vector3 is a struct, so the value pushed here is detached from the effect. Changing
			// its components in Lua does not move the effect until the vector is assigned back
			// through set_position.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_offset(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			UnityEngine.Vector3 ret = target.offset;
			// offset is handled the same way as position: Lua reads a vector value, and changes
			// take effect only through set_offset.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rotation(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			UnityEngine.Vector3 ret = target.rotation;
			// rotation is pushed as a Vector3, not a Quaternion. set_rotation reads it back with
			// ToVector3 in the same form.
			LuaInterface.ToLua.Push(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_alpha(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			float ret = target.alpha;
			// alpha is pushed as a Lua number, widened from float.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alpha on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sortingLayer(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			string ret = target.sortingLayer;
			// sortingLayer is exposed to Lua as a string.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortingLayer on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_sortingIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			int ret = target.sortingIndex;
			// sortingIndex and depth are exposed as integers. Their setters truncate any
			// fractional value that Lua assigns.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortingIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_depth(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			int ret = target.depth;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index depth on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GNameIndex(System.IntPtr L)
	{
		int result;
		try
		{
			// This static setter reads its value from slot 2 and never looks at slot 1. The number
			// is truncated, so assigning 2.5 stores 2 for every EffectObject.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.EffectObject.GNameIndex = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set__visible(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// luaL_checkboolean demands a boolean, so assigning nil or 0 from Lua raises an error
			// instead of storing false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			target._visible = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index _visible on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_visible(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// visible is a separate member from _visible. This setter leaves _visible to whatever
			// EffectObject's own visible setter does with it.
			target.visible = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index visible on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectData(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// CheckObject<Game.EffectData> validates slot 2 before the assignment. A value of
			// another type raises an error and leaves effectData unchanged.
			Game.EffectData arg0 = (Game.EffectData)LuaInterface.ToLua.CheckObject<Game.EffectData>(L, 2);
			target.effectData = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectData on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_frameIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// The value is truncated to int and forwarded. This wrapper does not compare it with
			// maxFrameIndex, so a frame 7 against a maximum of 5 still reaches the frameIndex
			// member.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.frameIndex = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index frameIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_maxFrameIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// maxFrameIndex can be rewritten from Lua independently of frameIndex. The two setters
			// do not coordinate.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.maxFrameIndex = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index maxFrameIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_soundEffectEnabled(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// Like the other boolean setters, this one requires a real boolean in slot 2.
			target.soundEffectEnabled = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index soundEffectEnabled on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// ToVector3 reads the Lua vector in slot 2, and the whole vector replaces position. To
			// change one component, Lua must read position, modify it and assign it back.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			target.position = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_offset(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// offset is replaced as a whole vector, just like position.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			target.offset = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rotation(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// The new rotation arrives as a Vector3, the same form get_rotation pushes.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			target.rotation = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_alpha(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// The Lua number is narrowed to float before it is stored. This wrapper applies no
			// clamp, so a value such as 1.5 reaches alpha as 1.5.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.alpha = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index alpha on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sortingLayer(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// CheckString validates slot 2 before sortingLayer is replaced. On failure the catch
			// reports the error and the old layer stays.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			target.sortingLayer = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortingLayer on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_sortingIndex(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// Fractional indices are truncated toward zero, so -1.5 becomes -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.sortingIndex = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index sortingIndex on a nil value");
		}

		return result;
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_depth(System.IntPtr L)
	{
		object obj = null;
		int result;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.EffectObject target = (Game.EffectObject)obj;
			// depth is truncated the same way as sortingIndex, so 3.9 stores 3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			target.depth = arg0;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index depth on a nil value");
		}

		return result;
	}
}
