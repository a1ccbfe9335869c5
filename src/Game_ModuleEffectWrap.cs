/*
 * Exposes Game.ModuleEffect to Lua through the tolua runtime. Register declares the class, its
 * base and each callable name; every other method is a static callback that Lua invokes with a raw
 * state pointer. Each callback reads its arguments from the Lua stack, converts them to C# types,
 * calls the matching ModuleEffect method and pushes any result back. For instance methods, slot 1
 * holds the ModuleEffect instance. Overloaded methods are chosen at call time by argument count,
 * and where counts collide, by type checks on the later slots. Every callback turns a thrown C#
 * exception into a Lua error instead of letting it leave the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no fields, so every callback works only on the Lua stack and the objects passed on it.
/// </summary>
public class Game_ModuleEffectWrap
{
	public static void Register(LuaState L)
	{
		// Naming Framework.AbstractModule as the base links this Lua class to the one registered
		// for that type, so members not bound here can be looked up there.
		L.BeginClass(typeof(Game.ModuleEffect), typeof(Framework.AbstractModule), null);
		L.RegFunction("SetRoleContainer", SetRoleContainer);
		L.RegFunction("AddEffect", AddEffect);
		L.RegFunction("RemoveEffect", RemoveEffect);
		L.RegFunction("AddEffect3D", AddEffect3D);
		L.RegFunction("RemoveEffect3D", RemoveEffect3D);
		L.RegFunction("GetEff3DCountByAva", GetEff3DCountByAva);
		L.RegFunction("AddEffect2D", AddEffect2D);
		L.RegFunction("AddMissile2D", AddMissile2D);
		L.RegFunction("AddMissile3D", AddMissile3D);
		L.RegFunction("EmitMissile", EmitMissile);
		// Lua calls the constructor as Game.ModuleEffect.New(name), a plain function call, so the
		// constructor callback sees no instance slot.
		L.RegFunction("New", _CreateGame_ModuleEffect);
		// Lets tostring() on a wrapped instance produce the C# object's string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled builds need; every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateGame_ModuleEffect(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed; since New has no self slot, a call
			// with one string yields 1.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				string arg0 = ToLua.CheckString(L, 1);
				Game.ModuleEffect obj = new Game.ModuleEffect(arg0);
				// PushObject wraps the new instance as userdata so Lua can call the functions
				// registered above; returning 1 tells Lua that one result was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any other count, including zero or two arguments, raises a Lua error naming the
				// constructor instead of returning nil.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.ModuleEffect.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from argument conversion or from the constructor become a Lua error here,
			// so no C# exception propagates out of the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetRoleContainer(IntPtr L)
	{
		try
		{

			// Exactly two slots are accepted, the instance at 1 and the container at 2; any other
			// count raises a Lua error before anything is read.
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			// The non-generic CheckObject takes the type explicitly and raises a Lua error if slot
			// 2 holds something other than a GameObject.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj.SetRoleContainer(arg0);
			// Returning 0 means nothing is pushed, so the Lua caller receives no value from this
			// void method.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEffect(IntPtr L)
	{
		try
		{

			// Same fixed two-slot shape as RemoveEffect below: the instance, then an existing
			// Game.Effect that is forwarded unchanged.
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			Game.Effect arg0 = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 2);
			obj.AddEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEffect(IntPtr L)
	{
		try
		{

			ToLua.CheckArgsCount(L, 2);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			Game.Effect arg0 = (Game.Effect)ToLua.CheckObject<Game.Effect>(L, 2);
			obj.RemoveEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEffect3D(IntPtr L)
	{
		try
		{
			// The count includes the instance, so obj:AddEffect3D(id) arrives as 2 and
			// obj:AddEffect3D(id, role, pos) as 4; branches are tried top to bottom and the first
			// match wins.
			int count = LuaDLL.lua_gettop(L);

			// Two slots can mean an integer id, which creates and returns an Effect3D, or an
			// existing Effect3D, which is added and returns nothing; the number test runs first,
			// so a numeric slot 2 always takes this path.
			if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				// No second check is needed because CheckTypes already confirmed slot 2; the Int32
				// cast drops any fraction, so 12.9 becomes 12 and -3.5 becomes -3.
				Int32 arg0 = (Int32)LuaDLL.lua_tonumber(L, 2);
				Game.Effect3D o = obj.AddEffect3D(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Game.Effect3D>(L, 2))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				// ToObject reads slot 2 unchecked since the type test passed; this overload pushes
				// nothing, so Lua gets no return value.
				Game.Effect3D arg0 = (Game.Effect3D)ToLua.ToObject(L, 2);
				obj.AddEffect3D(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// From three slots upward the leading arguments are read with Check functions,
				// which raise a Lua error on a wrong type rather than falling through to a later
				// branch.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				// Slot 4 is read into a Unity Vector3 struct, so later changes to the Lua value do
				// not reach the value passed to AddEffect3D.
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				// Enum values arrive as boxed objects, so EffectType is fetched by its Type and
				// unboxed by the cast.
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<int, float, float, int, bool>(L, 3))
			{
				// Seven slots fit two shapes, so the types from slot 3 decide: int, float, float,
				// int, bool selects this numeric overload, while a RoleObject followed by a vector
				// selects the next branch; CheckTypes covers slots 3 through 7.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				// lua_toboolean follows Lua truthiness: nil and false give false, and any other
				// value, including 0, gives true.
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				// Lua supplies six values after the instance, and the seventh C# parameter is
				// filled with false here; the eight-slot numeric branch below reads that flag from
				// Lua instead.
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, false);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int>(L, 3))
			{
				// Second seven-slot shape; CheckTypes has already vetted slots 3 through 7, so the
				// reads use the unchecked To functions.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && TypeChecker.CheckTypes<int, float, float, int, bool, bool>(L, 3))
			{
				// Same numeric shape as the seven-slot branch, except that the last flag comes
				// from slot 8 instead of defaulting to false.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				bool arg6 = LuaDLL.lua_toboolean(L, 8);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int, Framework.ActionDirection>(L, 3))
			{
				// Extends the role-based shape with a Framework.ActionDirection in slot 8; all six
				// trailing slots are vetted as a group before any is read.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.ToObject(L, 8);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int, Framework.ActionDirection, bool>(L, 3))
			{
				// The role-based shape plus a boolean in slot 9, read with Lua truthiness after
				// CheckTypes confirmed it.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.ToObject(L, 8);
				bool arg7 = LuaDLL.lua_toboolean(L, 9);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9 && TypeChecker.CheckTypes<int, float, float, int, bool, bool, System.Action>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				bool arg6 = LuaDLL.lua_toboolean(L, 8);
				// The callback in slot 9 was confirmed as a System.Action by CheckTypes and is
				// taken as is through ToObject.
				System.Action arg7 = (System.Action)ToLua.ToObject(L, 9);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				// Ten to twelve slots occur only in the role-based shape, so these branches skip
				// CheckTypes and rely on each Check call to reject a wrong type with a Lua error.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Int32 arg5 = (Int32)LuaDLL.luaL_checknumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.CheckObject(L, 8, typeof(Framework.ActionDirection));
				// luaL_checkboolean requires an actual boolean here, unlike the truthiness reads
				// in the type-tested branches above.
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 11)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Int32 arg5 = (Int32)LuaDLL.luaL_checknumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.CheckObject(L, 8, typeof(Framework.ActionDirection));
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 11);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 12)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Int32 arg5 = (Int32)LuaDLL.luaL_checknumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.CheckObject(L, 8, typeof(Framework.ActionDirection));
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				bool arg9 = LuaDLL.luaL_checkboolean(L, 11);
				// CheckDelegate turns the Lua value in slot 12 into a System.Action and raises a
				// Lua error if it cannot.
				System.Action arg10 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 12);
				Game.Effect3D o = obj.AddEffect3D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9, arg10);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for fewer than 2 or more than 12 slots, for 7, 8 or 9 slots that match
				// neither type pattern, or for 2 slots whose second value is neither a number nor
				// an Effect3D.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleEffect.AddEffect3D");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RemoveEffect3D(IntPtr L)
	{
		try
		{

			// Takes back a single Effect3D, such as one pushed by AddEffect3D; exactly two slots
			// are accepted.
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			Game.Effect3D arg0 = (Game.Effect3D)ToLua.CheckObject<Game.Effect3D>(L, 2);
			obj.RemoveEffect3D(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetEff3DCountByAva(IntPtr L)
	{
		try
		{

			ToLua.CheckArgsCount(L, 2);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			// The id is truncated to Int32, so a fractional Lua number is rounded toward zero
			// before the lookup.
			Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetEff3DCountByAva(arg0);
			// The count is pushed as a Lua integer, and returning 1 makes it the single result.
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddEffect2D(IntPtr L)
	{
		try
		{
			// Uses the same slot shapes as AddEffect3D but returns Game.Effect; a two-slot call
			// has only the integer form here and is read with a checking call.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.Effect o = obj.AddEffect2D(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				Game.Effect o = obj.AddEffect2D(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 4)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<int, float, float, int, bool>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				// CheckTypes from slot 3 already confirmed this numeric shape, so unchecked reads
				// follow; the casts truncate fractions for the Int32 values.
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				// This overload receives exactly the six values read from Lua, with no trailing
				// default appended as in the matching AddEffect3D branch.
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				// Role-based seven-slot shape; slot 3 must pass the RoleObject test above before
				// this unchecked read runs.
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && TypeChecker.CheckTypes<int, float, float, int, bool, bool>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				bool arg6 = LuaDLL.lua_toboolean(L, 8);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 8 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int, Framework.ActionDirection>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.ToObject(L, 8);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9 && TypeChecker.CheckTypes<int, float, float, int, bool, bool, System.Action>(L, 3))
			{
				// Here the numeric shape carrying a System.Action is tested before the role-based
				// nine-slot shape, the reverse of the order used in AddEffect3D.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Int32 arg1 = (Int32)LuaDLL.lua_tonumber(L, 3);
				float arg2 = (float)LuaDLL.lua_tonumber(L, 4);
				float arg3 = (float)LuaDLL.lua_tonumber(L, 5);
				Int32 arg4 = (Int32)LuaDLL.lua_tonumber(L, 6);
				bool arg5 = LuaDLL.lua_toboolean(L, 7);
				bool arg6 = LuaDLL.lua_toboolean(L, 8);
				System.Action arg7 = (System.Action)ToLua.ToObject(L, 9);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 9 && TypeChecker.CheckTypes<Game.RoleObject, UnityEngine.Vector3, int, Game.EffectType, int, Framework.ActionDirection, bool>(L, 3))
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.ToObject(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.lua_tonumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.ToObject(L, 6);
				Int32 arg5 = (Int32)LuaDLL.lua_tonumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.ToObject(L, 8);
				bool arg7 = LuaDLL.lua_toboolean(L, 9);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 10)
			{
				// Role-based shape only, read with checking calls; AddEffect2D stops at eleven
				// slots, and slot 11 carries the callback that AddEffect3D takes at slot 12.
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Int32 arg5 = (Int32)LuaDLL.luaL_checknumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.CheckObject(L, 8, typeof(Framework.ActionDirection));
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 11)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Int32 arg0 = (Int32)LuaDLL.luaL_checknumber(L, 2);
				Game.RoleObject arg1 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 3);
				UnityEngine.Vector3 arg2 = ToLua.ToVector3(L, 4);
				Int32 arg3 = (Int32)LuaDLL.luaL_checknumber(L, 5);
				Game.EffectType arg4 = (Game.EffectType)ToLua.CheckObject(L, 6, typeof(Game.EffectType));
				Int32 arg5 = (Int32)LuaDLL.luaL_checknumber(L, 7);
				Framework.ActionDirection arg6 = (Framework.ActionDirection)ToLua.CheckObject(L, 8, typeof(Framework.ActionDirection));
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				bool arg8 = LuaDLL.luaL_checkboolean(L, 10);
				// CheckDelegate converts slot 11 into a System.Action and raises a Lua error if
				// the value cannot serve as one.
				System.Action arg9 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 11);
				Game.Effect o = obj.AddEffect2D(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8, arg9);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Reached for counts below 2 or above 11, or for 7, 8 or 9 slots whose types match
				// neither pattern tested for that count.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleEffect.AddEffect2D");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMissile2D(IntPtr L)
	{
		try
		{
			// A missile particle alone gives two slots; an optional number in slot 3 is truncated
			// toward zero and passed as the second argument.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Game.MissileParticle arg0 = (Game.MissileParticle)ToLua.CheckObject<Game.MissileParticle>(L, 2);
				Game.Missile o = obj.AddMissile2D(arg0);
				// The returned Game.Missile is pushed as the single result, so the Lua caller can
				// keep a reference to it.
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Game.MissileParticle arg0 = (Game.MissileParticle)ToLua.CheckObject<Game.MissileParticle>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Game.Missile o = obj.AddMissile2D(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				// Any count other than 2 or 3 raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleEffect.AddMissile2D");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int AddMissile3D(IntPtr L)
	{
		try
		{
			// Same two- or three-slot dispatch as AddMissile2D, but the result is a
			// Game.Missile3D.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Game.MissileParticle arg0 = (Game.MissileParticle)ToLua.CheckObject<Game.MissileParticle>(L, 2);
				Game.Missile3D o = obj.AddMissile3D(arg0);
				ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
				Game.MissileParticle arg0 = (Game.MissileParticle)ToLua.CheckObject<Game.MissileParticle>(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				Game.Missile3D o = obj.AddMissile3D(arg0, arg1);
				ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleEffect.AddMissile3D");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int EmitMissile(IntPtr L)
	{
		try
		{
			// EmitMissile has one fixed signature: the instance plus five arguments, six slots in
			// total.
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleEffect obj = (Game.ModuleEffect)ToLua.CheckObject<Game.ModuleEffect>(L, 1);
			// StackTraits supplies the check for SkillEffectCFG, which raises a Lua error when
			// slot 2 does not hold one.
			Game.SkillEffectCFG arg0 = StackTraits<Game.SkillEffectCFG>.Check(L, 2);
			// Slot 3 is read into a Vector3 value, so the value EmitMissile receives is
			// independent of the Lua value.
			UnityEngine.Vector3 arg1 = ToLua.ToVector3(L, 3);
			Game.Role arg2 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 4);
			// Both lists are fetched by their exact generic type, so slot 5 must hold a List<int>
			// and slot 6 a List<Framework.MapPos>, or a Lua error is raised.
			System.Collections.Generic.List<int> arg3 = (System.Collections.Generic.List<int>)ToLua.CheckObject(L, 5, typeof(System.Collections.Generic.List<int>));
			System.Collections.Generic.List<Framework.MapPos> arg4 = (System.Collections.Generic.List<Framework.MapPos>)ToLua.CheckObject(L, 6, typeof(System.Collections.Generic.List<Framework.MapPos>));
			obj.EmitMissile(arg0, arg1, arg2, arg3, arg4);
			// Returns 0, so the Lua call yields no value; any outcome of the emission is visible
			// only through ModuleEffect itself.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
