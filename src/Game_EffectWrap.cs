/*
 * Exposes Game.Effect to Lua through ToLua, so scripts can create effects, drive them and read or
 * assign their fields. Register builds the Lua class table and maps each Lua-visible name to a
 * static callback here. Each callback reads its arguments from the Lua stack behind the IntPtr,
 * with the Effect instance in slot 1. It then calls the matching member, pushes any result and
 * returns how many values it pushed. C# exceptions are caught inside each callback and turned into
 * Lua errors with toluaL_exception.
 */
using LuaInterface;
using System;
using Framework;
using Game;
using Object = UnityEngine.Object;

public class Game_EffectWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call until EndClass attaches to the class table opened here
		// for Game.Effect, declared with System.Object as its base type.
		L.BeginClass(typeof(Game.Effect), typeof(System.Object));
		L.RegFunction("Update", Update);
		L.RegFunction("PlayAction", PlayAction);
		L.RegFunction("OnDead", OnDead);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("OnPoolGet", OnPoolGet);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("OnPoolDispose", OnPoolDispose);
		// Lua creates instances with Game.Effect.New(), which routes to the constructor wrapper
		// below.
		L.RegFunction("New", _CreateGame_Effect);
		// The __tostring metamethod lets tostring(effect) in Lua use ToLua's generic
		// object-to-string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter, so a Lua read such as effect.playRate or an
		// assignment such as effect.isAlive = false goes through the matching get_ or set_
		// callback.
		L.RegVar("onDeadCallback", get_onDeadCallback, set_onDeadCallback);
		L.RegVar("effectData", get_effectData, set_effectData);
		L.RegVar("effectObject", get_effectObject, set_effectObject);
		L.RegVar("pauseObject", get_pauseObject, set_pauseObject);
		L.RegVar("playRate", get_playRate, set_playRate);
		L.RegVar("isAlive", get_isAlive, set_isAlive);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_Effect(IntPtr L)
	{
		try
		{
			// Only the zero-argument form is accepted: Game.Effect.New() succeeds, while
			// Game.Effect.New(1) has a stack count of 1 and raises a Lua error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.Effect obj = new Game.Effect();
				// PushObject puts the new instance on the Lua stack, and returning 1 tells Lua
				// that one result was produced.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Effect.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Exactly two stack slots are required, self and the time value, so effect:Update() or
			// an extra argument raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			// Lua numbers arrive as double and are narrowed to float here, which can drop
			// precision.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PlayAction(IntPtr L)
	{
		try
		{
			// The stack size picks the PlayAction overload, and it includes self. A count of 2
			// passes only the action id, and each higher count adds the next trailing parameter in
			// order: direction, two booleans, then a callback. For example, effect:PlayAction(3,
			// dir, true) gives a count of 4 and calls the three-argument overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
				// The double from luaL_checknumber is cast to int, which truncates toward zero, so
				// 2.9 becomes 2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.PlayAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckObject with an explicit type raises a Lua error if slot 3 does not hold a
				// Framework.ActionDirection.
				Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				obj.PlayAction(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.PlayAction(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				obj.PlayAction(arg0, arg1, arg2, arg3);
				return 0;
			}
			else if (count == 6)
			{
				Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				bool arg3 = LuaDLL.luaL_checkboolean(L, 5);
				// CheckDelegate converts the Lua function in slot 6 into a System.Action that C#
				// can invoke later.
				System.Action arg4 = (Action)ToLua.CheckDelegate<System.Action>(L, 6);
				obj.PlayAction(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				// Stack counts of 1 or of more than 6 match no overload and end here.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Effect.PlayAction");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnDead(IntPtr L)
	{
		try
		{
			// OnDead, Reset, Dispose and the three pool hooks below share one shape: exactly one
			// slot holding the instance, which must be a Game.Effect, and no return values.
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.OnDead();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPoolGet(IntPtr L)
	{
		try
		{
			// The pool lifecycle calls are forwarded unchanged.
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.OnPoolGet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPoolReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int OnPoolDispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.Effect obj = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 1);
			obj.OnPoolDispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_onDeadCallback(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass whatever was read from slot 1
		// to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check here; the cast on the next line is what fails if slot 1
			// holds a different type.
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			System.Action<Game.Effect> ret = obj.onDeadCallback;
			// ToLua.Push is used for the delegate so Lua receives it as a value it can call,
			// unlike the PushObject calls used for class-typed fields.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeadCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			Game.EffectData ret = obj.effectData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_effectObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			Game.EffectObject ret = obj.effectObject;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pauseObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			bool ret = obj.pauseObject;
			// The bool is pushed as a native Lua boolean rather than as a wrapped object.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_playRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			float ret = obj.playRate;
			// The float is widened to a Lua double, so reading the value back in Lua shows float
			// rounding, for example 0.1 appears as 0.10000000149011612.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAlive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			bool ret = obj.isAlive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_onDeadCallback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// CheckDelegate requires slot 2 to be a value that converts to Action<Game.Effect>;
			// the stored callback receives the Effect instance as its argument.
			System.Action<Game.Effect> arg0 = (Action<Game.Effect>)ToLua.CheckDelegate<System.Action<Game.Effect>>(L, 2);
			obj.onDeadCallback = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onDeadCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// CheckObject<Game.EffectData> raises a Lua error when slot 2 is not an EffectData.
			Game.EffectData arg0 = (Game.EffectData)ToLua.CheckObject<Game.EffectData>(L, 2);
			obj.effectData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_effectObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// The same typed check applies to EffectObject before the field is replaced.
			Game.EffectObject arg0 = (Game.EffectObject)ToLua.CheckObject<Game.EffectObject>(L, 2);
			obj.effectObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effectObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pauseObject(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// luaL_checkboolean requires slot 2 to be a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pauseObject = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_playRate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// As in Update, the Lua double is narrowed to float before it is stored in playRate.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.playRate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAlive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.Effect obj = (Game.Effect)o;
			// Assigning isAlive from Lua only writes the field.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isAlive = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlive on a nil value");
		}
	}
}
