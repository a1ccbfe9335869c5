/*
 * Exposes Game.SimpleMapObject to Lua through ToLua. Register builds a Lua class table that maps
 * Lua names to the static callbacks below. Each callback reads its arguments from the Lua stack,
 * calls the matching C# member, pushes any result back, and returns how many values it pushed (0
 * or 1). Methods and the constructor choose a form by argument count. Property accessors always
 * take the instance at stack slot 1 and, for setters, the new value at slot 2. Every callback
 * catches C# exceptions and turns them into Lua errors, so a failure is reported to the Lua caller
 * instead of escaping into the native caller.
 */
using System;
using LuaInterface;

public class Game_SimpleMapObjectWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call attaches to the class opened by BeginClass, so all
	/// registrations must stay between BeginClass and EndClass. Moving one outside that pair would
	/// attach it to a different table or none.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type is plain object, so Lua sees no inherited members beyond what is
		// registered here.
		L.BeginClass(typeof(Game.SimpleMapObject), typeof(object));
		L.RegFunction("PlayAction", PlayAction);
		L.RegFunction("StopAction", StopAction);
		L.RegFunction("GotoAndStop", GotoAndStop);
		L.RegFunction("RefreshAvatar", RefreshAvatar);
		L.RegFunction("RefreshSortingOrder", RefreshSortingOrder);
		L.RegFunction("ApplyColorFilter", ApplyColorFilter);
		L.RegFunction("SetGray", SetGray);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("OnPoolGet", OnPoolGet);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("OnPoolDispose", OnPoolDispose);
		// Lua creates instances with SimpleMapObject.New(). __tostring uses ToLua's generic
		// conversion, so tostring(obj) works without a custom formatter.
		L.RegFunction("New", _CreateGame_SimpleMapObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("avatar", get_avatar, set_avatar);
		// Passing null as the setter makes the field read-only from Lua; roleObject, isPlaying,
		// gameObject and transform are registered this way.
		L.RegVar("roleObject", get_roleObject, null);
		L.RegVar("isPlaying", get_isPlaying, null);
		L.RegVar("loadCallback", get_loadCallback, set_loadCallback);
		L.RegVar("autoStop", get_autoStop, set_autoStop);
		L.RegVar("autoDispose", get_autoDispose, set_autoDispose);
		L.RegVar("loop", get_loop, set_loop);
		L.RegVar("gameObject", get_gameObject, null);
		L.RegVar("transform", get_transform, null);
		L.RegVar("position", get_position, set_position);
		L.RegVar("offset", get_offset, set_offset);
		L.RegVar("rotation", get_rotation, set_rotation);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("alpha", get_alpha, set_alpha);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a native callback, which ahead-of-time compiled
	/// runtimes need so Lua can call into it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_SimpleMapObject(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. Only the zero-argument form is
			// accepted: New() pushes one new object and returns 1, while New(x) falls through to
			// the error.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Game.SimpleMapObject o = new Game.SimpleMapObject();
				ToLua.PushObject(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.SimpleMapObject.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PlayAction(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count, and the count includes the instance. With
			// colon syntax, obj:PlayAction(5) gives 2 and plays action 5 with direction NONE and
			// no callback. A count of 3 adds a direction, and 4 adds a completion callback.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				// luaL_checknumber returns a double, and the cast truncates toward zero. For
				// example, 2.7 becomes action 2 and -1.5 becomes -1.
				int action = (int)LuaDLL.luaL_checknumber(L, 2);
				simpleMapObject.PlayAction(action, Framework.ActionDirection.NONE, (Action)null);
				return 0;
			}
			if (num == 3)
			{
				Game.SimpleMapObject simpleMapObject2 = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				int action2 = (int)LuaDLL.luaL_checknumber(L, 2);
				// The direction at slot 3 is checked against the enum type through the Type
				// overload, then unboxed.
				Framework.ActionDirection direction = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				simpleMapObject2.PlayAction(action2, direction, (Action)null);
				return 0;
			}
			if (num == 4)
			{
				Game.SimpleMapObject simpleMapObject3 = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				int action3 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection direction2 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// The Lua function at slot 4 is converted to an Action, which is handed to
				// PlayAction as its completion callback.
				Action completeCallback = (Action)ToLua.CheckDelegate<Action>(L, 4);
				simpleMapObject3.PlayAction(action3, direction2, completeCallback);
				return 0;
			}
			// Any other count, such as a bare obj.PlayAction() with 0 arguments, raises this Lua
			// error instead of guessing defaults.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleMapObject.PlayAction");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAction(IntPtr L)
	{
		try
		{
			// StopAction needs exactly one argument, the instance. A call with an extra argument
			// fails the count check and is reported as a Lua error.
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			simpleMapObject.StopAction();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GotoAndStop(IntPtr L)
	{
		try
		{
			// This follows the same count-based dispatch as PlayAction, with a frame in place of
			// the callback. When the frame is omitted it defaults to 0, so obj:GotoAndStop(3)
			// stops action 3 at frame 0 with direction NONE.
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				int action = (int)LuaDLL.luaL_checknumber(L, 2);
				simpleMapObject.GotoAndStop(action, Framework.ActionDirection.NONE, 0);
				return 0;
			}
			if (num == 3)
			{
				Game.SimpleMapObject simpleMapObject2 = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				int action2 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection direction = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				simpleMapObject2.GotoAndStop(action2, direction, 0);
				return 0;
			}
			if (num == 4)
			{
				Game.SimpleMapObject simpleMapObject3 = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
				int action3 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection direction2 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// The frame is truncated like the action, so 4.9 becomes frame 4.
				int frame = (int)LuaDLL.luaL_checknumber(L, 4);
				simpleMapObject3.GotoAndStop(action3, direction2, frame);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleMapObject.GotoAndStop");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshAvatar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			simpleMapObject.RefreshAvatar();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RefreshSortingOrder(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			simpleMapObject.RefreshSortingOrder();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ApplyColorFilter(IntPtr L)
	{
		try
		{
			// Exactly two arguments are required: the instance and a ColorFilter object. Slot 2 is
			// type-checked before the call, so any other type raises a Lua error.
			ToLua.CheckArgsCount(L, 2);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			Framework.ColorFilter filter = (Framework.ColorFilter)ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			simpleMapObject.ApplyColorFilter(filter);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetGray(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			// luaL_checkboolean reads slot 2 as a boolean for the gray flag.
			bool gray = LuaDLL.luaL_checkboolean(L, 2);
			simpleMapObject.SetGray(gray);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			// The wrapper forwards Reset without checking the object's current state.
			simpleMapObject.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			// Dispose is forwarded directly, and later Lua calls on the same object still reach
			// the C# instance through these wrappers.
			simpleMapObject.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolGet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			// This pool hook and the two below are each exposed as a plain one-argument call. The
			// wrapper imposes no order among OnPoolGet, OnPoolReset and OnPoolDispose.
			simpleMapObject.OnPoolGet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			simpleMapObject.OnPoolReset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolDispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)ToLua.CheckObject<Game.SimpleMapObject>(L, 1);
			simpleMapObject.OnPoolDispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_avatar(IntPtr L)
	{
		// The instance is declared outside the try so the catch block can pass it, possibly null,
		// to toluaL_exception with the nil-index message. This lets the error tell a nil receiver
		// apart from other failures.
		object o = null;
		try
		{
			// ToObject does no type check, unlike CheckObject. A receiver of the wrong type makes
			// the cast below throw, and that exception is reported through the catch.
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			Game.RoleAvatar avatar = simpleMapObject.avatar;
			// The avatar is pushed as a general object, so Lua receives a reference to the same
			// RoleAvatar.
			ToLua.PushObject(L, avatar);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roleObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			Game.SimpleRoleObject roleObject = simpleMapObject.roleObject;
			ToLua.PushObject(L, roleObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isPlaying(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			bool isPlaying = simpleMapObject.isPlaying;
			// The bool is pushed as a native Lua boolean, not as a wrapped object.
			LuaDLL.lua_pushboolean(L, isPlaying);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loadCallback(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			Action loadCallback = simpleMapObject.loadCallback;
			// The callback is pushed through the Delegate overload, so Lua receives the same
			// Action stored on the object.
			ToLua.Push(L, (Delegate)loadCallback);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoStop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			bool autoStop = simpleMapObject.autoStop;
			LuaDLL.lua_pushboolean(L, autoStop);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoStop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_autoDispose(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			bool autoDispose = simpleMapObject.autoDispose;
			LuaDLL.lua_pushboolean(L, autoDispose);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDispose on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loop(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			bool loop = simpleMapObject.loop;
			LuaDLL.lua_pushboolean(L, loop);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_gameObject(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			UnityEngine.GameObject gameObject = simpleMapObject.gameObject;
			// GameObject is a sealed type, so the sealed push path is used for it.
			ToLua.PushSealed(L, gameObject);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_transform(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			UnityEngine.Transform transform = simpleMapObject.transform;
			// The Transform is pushed through the UnityEngine.Object overload.
			ToLua.Push(L, (UnityEngine.Object)transform);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_position(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			UnityEngine.Vector3 position = simpleMapObject.position;
			// Vector3 is a struct, so the value read here is a copy. Changing the vector in Lua
			// does not move the object until it is assigned back through position.
			ToLua.Push(L, position);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_offset(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			UnityEngine.Vector3 offset = simpleMapObject.offset;
			ToLua.Push(L, offset);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_rotation(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			UnityEngine.Vector3 rotation = simpleMapObject.rotation;
			ToLua.Push(L, rotation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_scale(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			float scale = simpleMapObject.scale;
			// The float is widened to a Lua number. The offset, rotation and scale getters
			// likewise return values, not live references.
			LuaDLL.lua_pushnumber(L, scale);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_alpha(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)o;
			float alpha = simpleMapObject.alpha;
			LuaDLL.lua_pushnumber(L, alpha);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_avatar(IntPtr L)
	{
		object obj = null;
		try
		{
			// ToLua calls setters with the instance at slot 1 and the assigned value at slot 2, so
			// obj.avatar = a arrives as (obj, a).
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// CheckObject verifies that slot 2 is a RoleAvatar, so assigning any other type raises
			// a Lua error before the field changes.
			Game.RoleAvatar avatar = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 2);
			simpleMapObject.avatar = avatar;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index avatar on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loadCallback(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// Slot 2 is converted to an Action and replaces the stored callback outright.
			Action loadCallback = (Action)ToLua.CheckDelegate<Action>(L, 2);
			simpleMapObject.loadCallback = loadCallback;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loadCallback on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoStop(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// A non-boolean value at slot 2 is rejected by luaL_checkboolean before autoStop is
			// written.
			bool autoStop = LuaDLL.luaL_checkboolean(L, 2);
			simpleMapObject.autoStop = autoStop;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoStop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_autoDispose(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			bool autoDispose = LuaDLL.luaL_checkboolean(L, 2);
			simpleMapObject.autoDispose = autoDispose;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index autoDispose on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loop(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			bool loop = LuaDLL.luaL_checkboolean(L, 2);
			simpleMapObject.loop = loop;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index loop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_position(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// ToVector3 reads slot 2 as a vector and replaces the whole position. The components
			// are not merged with the old value.
			UnityEngine.Vector3 position = ToLua.ToVector3(L, 2);
			simpleMapObject.position = position;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_offset(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			UnityEngine.Vector3 offset = ToLua.ToVector3(L, 2);
			simpleMapObject.offset = offset;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index offset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_rotation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			UnityEngine.Vector3 rotation = ToLua.ToVector3(L, 2);
			simpleMapObject.rotation = rotation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index rotation on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_scale(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// The Lua number is a double narrowed to float, so 0.1 is stored as the nearest float
			// value. No range check is done here.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			simpleMapObject.scale = scale;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index scale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_alpha(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.SimpleMapObject simpleMapObject = (Game.SimpleMapObject)obj;
			// The alpha value is passed through without clamping at this layer. For example, 1.5
			// reaches the alpha setter unchanged.
			float alpha = (float)LuaDLL.luaL_checknumber(L, 2);
			simpleMapObject.alpha = alpha;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index alpha on a nil value");
		}
	}
}
