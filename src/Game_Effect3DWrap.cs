/// <summary>
/// Exposes Game.Effect3D to Lua through the LuaInterface (ToLua) binding layer. Register declares
/// the class on a LuaState and maps Lua names to static callbacks: methods, a zero-argument
/// constructor, a tostring hook, and getter/setter pairs for six fields. Each callback takes the
/// raw Lua state pointer, reads its arguments from the Lua stack (the Effect3D receiver at index
/// 1), calls the matching C# member, pushes any result and returns how many values it pushed. Any
/// exception is caught and turned into a Lua error, so no managed exception crosses back into
/// native Lua code.
/// </summary>
public class Game_Effect3DWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered between BeginClass and EndClass attaches to this class, so new
		// entries must go before the EndClass call at the end; System.Object is given as the base
		// type.
		L.BeginClass(typeof(Game.Effect3D), typeof(System.Object), null);
		L.RegFunction("Update", Update);
		L.RegFunction("PlayAction", PlayAction);
		L.RegFunction("OnDead", OnDead);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("OnPoolGet", OnPoolGet);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("OnPoolDispose", OnPoolDispose);
		// Lua calls Effect3D.New() to construct an instance, and __tostring lets Lua print the
		// object through ToLua's shared formatter.
		L.RegFunction("New", _CreateGame_Effect3D);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua read or write of the field is routed
		// through the get_ or set_ callback below.
		L.RegVar("onDeadCallback", get_onDeadCallback, set_onDeadCallback);
		L.RegVar("effectData", get_effectData, set_effectData);
		L.RegVar("effectObject", get_effectObject, set_effectObject);
		L.RegVar("pauseObject", get_pauseObject, set_pauseObject);
		L.RegVar("playRate", get_playRate, set_playRate);
		L.RegVar("isAlive", get_isAlive, set_isAlive);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as a LuaCSFunction callback that native Lua code can
	/// invoke, which ahead-of-time compiled platforms need.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_Effect3D(System.IntPtr L)
	{
		try
		{
			// lua_gettop is the number of arguments Lua passed. Only a call with none is accepted:
			// Effect3D.New() constructs, while Effect3D:New() passes the class table as one
			// argument and falls through to the error.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Effect3D obj = new Game.Effect3D();
				LuaInterface.ToLua.PushObject(L, obj);
				// The return value is the count of results left on the Lua stack: here the single
				// new object.
				return 1;
			}

			// luaL_throw raises a Lua error with this message instead of returning normally.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Effect3D.New");
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error so it surfaces in the calling
			// script.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required: the receiver and the time value, as in
			// effect:Update(dt).
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here, so some precision can
			// be lost.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int PlayAction(System.IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count, receiver included: a count of 2 through 6
			// calls PlayAction with 1 through 5 parameters. For example, effect:PlayAction(3, dir)
			// gives a count of 3 and takes the two-parameter branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
				// The cast truncates toward zero, so a Lua value of 2.7 becomes action 2.
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.PlayAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The type argument makes CheckObject reject any value on the stack that is not a
				// Framework.ActionDirection.
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				obj.PlayAction(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// luaL_checkboolean requires an actual Lua boolean in this slot.
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayAction(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				obj.PlayAction(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
				System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				System.Boolean arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				// CheckDelegate turns the Lua function at slot 6 into a System.Action that the
				// effect can invoke later.
				System.Action arg4 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 6);
				obj.PlayAction(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}

			// Only a count of 1 or of more than 6 reaches this point, since every count from 2 to
			// 6 returns inside its branch.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Effect3D.PlayAction");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnDead(System.IntPtr L)
	{
		try
		{
			// Only the receiver is allowed, so Lua must call effect:OnDead() with colon syntax;
			// effect.OnDead() passes nothing and fails the count check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			obj.OnDead();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			// The call is forwarded unchanged. This wrapper neither frees nor unregisters the
			// Lua-side object.
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolGet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			// The three pool hooks are exposed so Lua code can drive them directly; each one only
			// forwards to the matching method on the instance.
			obj.OnPoolGet();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolDispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.Effect3D obj = (Game.Effect3D)LuaInterface.ToLua.CheckObject<Game.Effect3D>(L, 1);
			obj.OnPoolDispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_onDeadCallback(System.IntPtr L)
	{
		// o is declared before the try so the catch can hand toluaL_exception whatever was read,
		// null when the receiver was nil, together with the nil-index message.
		object o = null;

		try
		{
			// ToObject performs no type check. A wrong type fails at the cast below, and a nil
			// receiver leaves obj null so the field read throws; both cases end in the catch.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			System.Action<Game.Effect3D> ret = obj.onDeadCallback;
			// The delegate is pushed back to Lua so scripts can read the currently assigned
			// callback.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeadCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			Game.EffectData3D ret = obj.effectData;
			// The EffectData3D reference is pushed as a Lua userdata object, not as a copy of its
			// fields.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_effectObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			Game.EffectObject3D ret = obj.effectObject;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_pauseObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			System.Boolean ret = obj.pauseObject;
			// The C# bool maps directly to a Lua boolean.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_playRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			System.Single ret = obj.playRate;
			// The float is widened to a Lua number, so reading back a value set to 0.1 can show
			// extra float digits.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAlive(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			System.Boolean ret = obj.isAlive;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlive on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_onDeadCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			// The Lua function at slot 2 is wrapped as an Action<Game.Effect3D> and stored; that
			// delegate receives the effect as its argument when invoked.
			System.Action<Game.Effect3D> arg0 = (System.Action<Game.Effect3D>)LuaInterface.ToLua.CheckDelegate<System.Action<Game.Effect3D>>(L, 2);
			obj.onDeadCallback = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeadCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectData(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			// The generic CheckObject rejects any value on the stack that is not a
			// Game.EffectData3D before the field is assigned.
			Game.EffectData3D arg0 = (Game.EffectData3D)LuaInterface.ToLua.CheckObject<Game.EffectData3D>(L, 2);
			obj.effectData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectData on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_effectObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			// Same check for the visual object: the value must be a Game.EffectObject3D.
			Game.EffectObject3D arg0 = (Game.EffectObject3D)LuaInterface.ToLua.CheckObject<Game.EffectObject3D>(L, 2);
			obj.effectObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_pauseObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			// The new value must be a Lua boolean; this check is stricter than Lua truthiness.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.pauseObject = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_playRate(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			// The Lua number is narrowed to float before it is stored, matching the getter's
			// widening.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.playRate = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isAlive(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.Effect3D obj = (Game.Effect3D)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			// The flag is written directly. This setter calls no other member, such as OnDead or
			// onDeadCallback.
			obj.isAlive = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlive on a nil value");
		}
	}
}
