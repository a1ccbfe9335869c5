/*
 * Exposes Game.ModuleRole to Lua scripts through the ToLua binding library. Register builds a Lua
 * class table whose entries point at the static callbacks below. Each callback reads its arguments
 * off the Lua stack, calls the matching ModuleRole member and pushes any result back, returning
 * the number of values it pushed. Methods with optional trailing parameters are dispatched on the
 * slot count, and a few overloaded ones also probe slot types, filling omitted parameters with
 * fixed defaults. Exceptions are caught inside each callback and handed to ToLua, so they surface
 * to scripts as Lua errors, and the class exists on the Lua side only after Register has run
 * against a LuaState.
 */
using System;
using System.Collections.Generic;
using Framework;
using LuaInterface;

/// <summary>
/// Holds no state of its own. Every member is static, and the only link between them is the set of
/// function pointers Register stores in the Lua class table. Each callback works solely on the
/// stack of the lua_State pointer it receives as L.
/// </summary>
public class Game_ModuleRoleWrap
{
	/// <summary>
	/// Registers the class under the ModuleRole type with AbstractModule as its base, so the Lua
	/// class is linked to the base type's registration. Scripts see the string names given here, so
	/// renaming a callback does not change the Lua name; only editing the string does.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table and EndClass closes it. Every RegFunction and RegVar
		// between them attaches to this class, so new registrations must stay between the two
		// calls.
		L.BeginClass(typeof(Game.ModuleRole), typeof(Framework.AbstractModule), null);
		// Each RegFunction pairs a Lua-visible name with a static callback, wrapped in a
		// LuaCSFunction delegate that ToLua hands to the native runtime.
		L.RegFunction("ResetGame", new LuaCSFunction(Game_ModuleRoleWrap.ResetGame));
		L.RegFunction("Reset", new LuaCSFunction(Game_ModuleRoleWrap.Reset));
		L.RegFunction("EnableController", new LuaCSFunction(Game_ModuleRoleWrap.EnableController));
		L.RegFunction("DisableController", new LuaCSFunction(Game_ModuleRoleWrap.DisableController));
		L.RegFunction("ResetRole", new LuaCSFunction(Game_ModuleRoleWrap.ResetRole));
		L.RegFunction("ResetControl", new LuaCSFunction(Game_ModuleRoleWrap.ResetControl));
		L.RegFunction("SetTouchDown", new LuaCSFunction(Game_ModuleRoleWrap.SetTouchDown));
		L.RegFunction("GetTouchDownValue", new LuaCSFunction(Game_ModuleRoleWrap.GetTouchDownValue));
		L.RegFunction("SetTouchDirection", new LuaCSFunction(Game_ModuleRoleWrap.SetTouchDirection));
		L.RegFunction("SetControlRole", new LuaCSFunction(Game_ModuleRoleWrap.SetControlRole));
		L.RegFunction("SetUseTouchTimesStopAuto", new LuaCSFunction(Game_ModuleRoleWrap.SetUseTouchTimesStopAuto));
		L.RegFunction("SetLockTarget", new LuaCSFunction(Game_ModuleRoleWrap.SetLockTarget));
		L.RegFunction("SetLockTargetByID", new LuaCSFunction(Game_ModuleRoleWrap.SetLockTargetByID));
		L.RegFunction("SetAttackTarget", new LuaCSFunction(Game_ModuleRoleWrap.SetAttackTarget));
		L.RegFunction("SetAttackTargetByID", new LuaCSFunction(Game_ModuleRoleWrap.SetAttackTargetByID));
		// UseSkill takes only a skill config ID, while RoleAttack and RoleAttackSyn below take an
		// explicit attacking Role as well.
		L.RegFunction("UseSkill", new LuaCSFunction(Game_ModuleRoleWrap.UseSkill));
		L.RegFunction("GetMapMovePath", new LuaCSFunction(Game_ModuleRoleWrap.GetMapMovePath));
		L.RegFunction("StopAuto", new LuaCSFunction(Game_ModuleRoleWrap.StopAuto));
		L.RegFunction("StartAutoFight", new LuaCSFunction(Game_ModuleRoleWrap.StartAutoFight));
		L.RegFunction("StopAutoFight", new LuaCSFunction(Game_ModuleRoleWrap.StopAutoFight));
		L.RegFunction("StartIdleAutoPickup", new LuaCSFunction(Game_ModuleRoleWrap.StartIdleAutoPickup));
		L.RegFunction("StopIdleAutoPickup", new LuaCSFunction(Game_ModuleRoleWrap.StopIdleAutoPickup));
		L.RegFunction("StartAutoMove", new LuaCSFunction(Game_ModuleRoleWrap.StartAutoMove));
		L.RegFunction("StopAutoMove", new LuaCSFunction(Game_ModuleRoleWrap.StopAutoMove));
		L.RegFunction("Transfer", new LuaCSFunction(Game_ModuleRoleWrap.Transfer));
		L.RegFunction("GetAutoFightTargets", new LuaCSFunction(Game_ModuleRoleWrap.GetAutoFightTargets));
		L.RegFunction("CheckBanYue", new LuaCSFunction(Game_ModuleRoleWrap.CheckBanYue));
		L.RegFunction("CheckAutoMoveDest", new LuaCSFunction(Game_ModuleRoleWrap.CheckAutoMoveDest));
		L.RegFunction("SetFrozenTime", new LuaCSFunction(Game_ModuleRoleWrap.SetFrozenTime));
		// The lookup and query functions from here to GetNearestTargetCount return values to Lua,
		// unlike most of the control functions above, which return nothing.
		L.RegFunction("GetRoleByID", new LuaCSFunction(Game_ModuleRoleWrap.GetRoleByID));
		L.RegFunction("GetRolesByType", new LuaCSFunction(Game_ModuleRoleWrap.GetRolesByType));
		L.RegFunction("GetRoleIDByPosAndType", new LuaCSFunction(Game_ModuleRoleWrap.GetRoleIDByPosAndType));
		L.RegFunction("GetRolesByPosAndType", new LuaCSFunction(Game_ModuleRoleWrap.GetRolesByPosAndType));
		L.RegFunction("HasTrapByPosAndType", new LuaCSFunction(Game_ModuleRoleWrap.HasTrapByPosAndType));
		L.RegFunction("SetFrameSync", new LuaCSFunction(Game_ModuleRoleWrap.SetFrameSync));
		L.RegFunction("RemoveFrameSyncObject", new LuaCSFunction(Game_ModuleRoleWrap.RemoveFrameSyncObject));
		L.RegFunction("GetNearestTargets", new LuaCSFunction(Game_ModuleRoleWrap.GetNearestTargets));
		L.RegFunction("GetNearestTargetCount", new LuaCSFunction(Game_ModuleRoleWrap.GetNearestTargetCount));
		// CreateRole, AddRole and RemoveRole form the role lifecycle entries: creation takes
		// RoleData, addition takes a Role and removal takes an integer ID.
		L.RegFunction("CreateRole", new LuaCSFunction(Game_ModuleRoleWrap.CreateRole));
		L.RegFunction("AddRole", new LuaCSFunction(Game_ModuleRoleWrap.AddRole));
		L.RegFunction("RemoveRole", new LuaCSFunction(Game_ModuleRoleWrap.RemoveRole));
		L.RegFunction("AddLocalDeco", new LuaCSFunction(Game_ModuleRoleWrap.AddLocalDeco));
		L.RegFunction("RemoveLocalDeco", new LuaCSFunction(Game_ModuleRoleWrap.RemoveLocalDeco));
		L.RegFunction("SetRolePosition", new LuaCSFunction(Game_ModuleRoleWrap.SetRolePosition));
		// The Role* action functions from here on return a boolean from the module and accept
		// optional trailing flags, most often isDelay.
		L.RegFunction("RoleSetPosition", new LuaCSFunction(Game_ModuleRoleWrap.RoleSetPosition));
		L.RegFunction("RoleSetDirection", new LuaCSFunction(Game_ModuleRoleWrap.RoleSetDirection));
		L.RegFunction("RoleMoveDirection", new LuaCSFunction(Game_ModuleRoleWrap.RoleMoveDirection));
		L.RegFunction("RoleMoveToPosition", new LuaCSFunction(Game_ModuleRoleWrap.RoleMoveToPosition));
		L.RegFunction("RoleMoveToTarget", new LuaCSFunction(Game_ModuleRoleWrap.RoleMoveToTarget));
		L.RegFunction("RoleAttack", new LuaCSFunction(Game_ModuleRoleWrap.RoleAttack));
		L.RegFunction("RoleAttackSyn", new LuaCSFunction(Game_ModuleRoleWrap.RoleAttackSyn));
		L.RegFunction("RoleBeAttack", new LuaCSFunction(Game_ModuleRoleWrap.RoleBeAttack));
		L.RegFunction("RoleBeCrash", new LuaCSFunction(Game_ModuleRoleWrap.RoleBeCrash));
		L.RegFunction("RoleBeFly", new LuaCSFunction(Game_ModuleRoleWrap.RoleBeFly));
		L.RegFunction("RoleDead", new LuaCSFunction(Game_ModuleRoleWrap.RoleDead));
		L.RegFunction("RoleClickTarget", new LuaCSFunction(Game_ModuleRoleWrap.RoleClickTarget));
		L.RegFunction("RoleCollectSyn", new LuaCSFunction(Game_ModuleRoleWrap.RoleCollectSyn));
		L.RegFunction("RoleActive", new LuaCSFunction(Game_ModuleRoleWrap.RoleActive));
		L.RegFunction("RoleAutoAttackTarget", new LuaCSFunction(Game_ModuleRoleWrap.RoleAutoAttackTarget));
		L.RegFunction("RolePhysicalAttackTarget", new LuaCSFunction(Game_ModuleRoleWrap.RolePhysicalAttackTarget));
		L.RegFunction("MoveAttackTarget", new LuaCSFunction(Game_ModuleRoleWrap.MoveAttackTarget));
		L.RegFunction("RoleFollow", new LuaCSFunction(Game_ModuleRoleWrap.RoleFollow));
		L.RegFunction("UpdateRoleEffectVisible", new LuaCSFunction(Game_ModuleRoleWrap.UpdateRoleEffectVisible));
		// New is the constructor entry. Scripts call it as a plain function, so its callback finds
		// the name string in slot 1 with no self before it.
		L.RegFunction("New", new LuaCSFunction(Game_ModuleRoleWrap._CreateGame_ModuleRole));
		// __tostring is a metamethod, so Lua's tostring on a ModuleRole userdata runs ToLua's
		// shared op_ToString rather than a callback in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A null setter makes each of these fields read-only from Lua. Reading calls the get_
		// callback, and no callback exists for assignment.
		L.RegVar("roleContainer", new LuaCSFunction(Game_ModuleRoleWrap.get_roleContainer), null);
		L.RegVar("damageContainer", new LuaCSFunction(Game_ModuleRoleWrap.get_damageContainer), null);
		L.RegVar("roleContainerTransform", new LuaCSFunction(Game_ModuleRoleWrap.get_roleContainerTransform), null);
		L.RegVar("damageContainerTransform", new LuaCSFunction(Game_ModuleRoleWrap.get_damageContainerTransform), null);
		L.RegVar("controlRole", new LuaCSFunction(Game_ModuleRoleWrap.get_controlRole), null);
		L.RegVar("controller", new LuaCSFunction(Game_ModuleRoleWrap.get_controller), null);
		L.RegVar("isAuto", new LuaCSFunction(Game_ModuleRoleWrap.get_isAuto), null);
		L.RegVar("isAutoMove", new LuaCSFunction(Game_ModuleRoleWrap.get_isAutoMove), null);
		L.RegVar("isAutoFight", new LuaCSFunction(Game_ModuleRoleWrap.get_isAutoFight), null);
		L.RegVar("isAutoPickup", new LuaCSFunction(Game_ModuleRoleWrap.get_isAutoPickup), null);
		L.RegVar("lockTargetID", new LuaCSFunction(Game_ModuleRoleWrap.get_lockTargetID), null);
		L.RegVar("attackTargetID", new LuaCSFunction(Game_ModuleRoleWrap.get_attackTargetID), null);
		// Closes the class opened at BeginClass. It must follow the last RegVar so that every
		// entry above is attached to this class.
		L.EndClass();
	}

	/// <summary>
	/// Constructor callback. The MonoPInvokeCallback attribute lets native Lua code call this
	/// static method under ahead-of-time compilation, which is why every callback here is static
	/// and takes only the state pointer. Exactly one slot selects the only constructor form.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_ModuleRole(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which for New(name) is 1
			// because no self is passed.
			int count = LuaDLL.lua_gettop(L);
			if (count == 1)
			{
				string name = ToLua.CheckString(L, 1);
				Game.ModuleRole obj = new Game.ModuleRole(name);
				// PushObject wraps the new module as userdata and leaves it on the stack.
				// Returning 1 tells Lua that one result is waiting there.
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				// Any count other than 1 reaches this branch, and luaL_throw reports it as a Lua
				// error naming the constructor.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.ModuleRole.New");
			}
		}
		catch (Exception e)
		{
			// Turns any C# exception from argument reading or the constructor into a Lua error, so
			// it does not propagate into the native Lua caller.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only method with no result. CheckArgsCount demands exactly one slot, so extra arguments
	/// from Lua cause an error instead of being ignored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetGame(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is self because scripts call these as module:ResetGame(). CheckObject
			// confirms that its type is ModuleRole before the cast runs.
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.ResetGame();
			// Zero results, so the Lua call returns nothing.
			result = 0;
		}
		catch (Exception e)
		{
			// The same catch pattern appears in every callback. result is assigned on each path
			// and returned once at the end.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same layout as ResetGame but calls ModuleRole.Reset. The wrapper treats the two as
	/// independent members and calls neither from the other.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.Reset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. DisableController below has the identical layout and calls the
	/// opposite member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EnableController(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.EnableController();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result, mirroring EnableController.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DisableController(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.DisableController();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. It is exposed separately from ResetControl below, and a script that
	/// wants both must call both.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetRole(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.ResetRole();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result, with the same exact-count check as the other reset entries.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ResetControl(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.ResetControl();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots: self and a boolean. luaL_checkboolean is ToLua's checking reader, so a number or
	/// nil in slot 2 raises a Lua error instead of being coerced.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTouchDown(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			moduleRole.SetTouchDown(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns one boolean to Lua, namely whatever ModuleRole.GetTouchDownValue reports. It pairs
	/// by name with SetTouchDown above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTouchDownValue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			bool value = moduleRole.GetTouchDownValue();
			// Pushing one value and returning 1 is what makes the value visible as the call's
			// result in Lua.
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded on the type of slot 2, not on count, because both forms take two slots. The float
	/// probe comes first, so a plain Lua number takes the degrees branch, and only a value that
	/// fails it is tried as an ActionDirection.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetTouchDirection(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<float>(L, 2))
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				// lua_tonumber is a non-checking read, which is acceptable because the probe has
				// already confirmed that slot 2 holds a number. The double is then narrowed to
				// float.
				float degrees = (float)LuaDLL.lua_tonumber(L, 2);
				moduleRole.SetTouchDirection(degrees);
				result = 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<ActionDirection>(L, 2))
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				// ToObject returns the boxed enum, which is unboxed here. The probe above has
				// already established its type.
				ActionDirection actionDirection = (ActionDirection)ToLua.ToObject(L, 2);
				moduleRole2.SetTouchDirection(actionDirection);
				result = 0;
			}
			else
			{
				// Reached for a count other than 2, or for a slot 2 value matching neither probe,
				// such as a string.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.SetTouchDirection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots: self and a Role userdata checked by CheckObject. A Role ID is not accepted here;
	/// there is no ByID form of this call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetControlRole(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
			moduleRole.SetControlRole(role);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots, self and a boolean flag, passed through to the module unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetUseTouchTimesStopAuto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			moduleRole.SetUseTouchTimesStopAuto(value);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two forms chosen by count alone, with no type probing. With two slots showTarget is fixed to
	/// false; with three the script supplies it. For example, module:SetLockTarget(role) calls
	/// SetLockTarget(role, false).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLockTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				moduleRole.SetLockTarget(target, false);
				// No value is returned to Lua in either form.
				result = 0;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				bool showTarget = LuaDLL.luaL_checkboolean(L, 3);
				moduleRole2.SetLockTarget(target2, showTarget);
				result = 0;
			}
			else
			{
				// Counts other than 2 or 3 land here. A fourth argument is an error, not silently
				// dropped.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.SetLockTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same two forms as SetLockTarget but keyed by an integer ID. luaL_checknumber yields a double
	/// that the cast truncates toward zero, so 12.9 arrives as 12 and -3.5 as -3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLockTargetByID(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int targetID = (int)LuaDLL.luaL_checknumber(L, 2);
				moduleRole.SetLockTargetByID(targetID, false);
				result = 0;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int targetID2 = (int)LuaDLL.luaL_checknumber(L, 2);
				bool showTarget = LuaDLL.luaL_checkboolean(L, 3);
				moduleRole2.SetLockTargetByID(targetID2, showTarget);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.SetLockTargetByID");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Unlike SetLockTarget, this takes exactly two slots and has no showTarget flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAttackTarget(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.Role target = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
			moduleRole.SetAttackTarget(target);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// ID-keyed counterpart of SetAttackTarget. The number in slot 2 is truncated to int before the
	/// call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetAttackTargetByID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int targetID = (int)LuaDLL.luaL_checknumber(L, 2);
			moduleRole.SetAttackTargetByID(targetID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots: self and a skill config ID, truncated to int. Which role uses the skill is left
	/// to the module; no Role is passed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UseSkill(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int skillCfgID = (int)LuaDLL.luaL_checknumber(L, 2);
			moduleRole.UseSkill(skillCfgID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only query. It pushes the List&lt;MapPos&gt; as a ToLua userdata, so scripts read it
	/// through the list's C# members rather than as a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMapMovePath(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			List<MapPos> mapMovePath = moduleRole.GetMapMovePath();
			ToLua.PushSealed<List<MapPos>>(L, mapMovePath);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. StopAutoFight, StopIdleAutoPickup and StopAutoMove below are separate
	/// entries, and this wrapper calls only StopAuto.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAuto(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StopAuto();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. The module's isAutoFight field can be read back through the getter
	/// registered above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartAutoFight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StartAutoFight();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result, the counterpart of StartAutoFight.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoFight(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StopAutoFight();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. isAutoPickup is exposed read-only for scripts that need to observe the
	/// state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartIdleAutoPickup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StartIdleAutoPickup();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result, the counterpart of StartIdleAutoPickup.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopIdleAutoPickup(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StopIdleAutoPickup();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Returns nothing to Lua, so a script learns that the move has finished only through the
	/// callback in slot 6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartAutoMove(IntPtr L)
	{
		int result;
		try
		{
			// Six slots: self, the map ID, x, y and offset, and a finish callback. CheckDelegate
			// wraps the Lua function as a C# Action, which the module may call later, after this
			// wrapper has returned.
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			// Each of the four numbers is truncated to int, so a map X of 10.6 arrives as 10.
			int mapID = (int)LuaDLL.luaL_checknumber(L, 2);
			int mapX = (int)LuaDLL.luaL_checknumber(L, 3);
			int mapY = (int)LuaDLL.luaL_checknumber(L, 4);
			int offset = (int)LuaDLL.luaL_checknumber(L, 5);
			Action finishCallback = (Action)ToLua.CheckDelegate<Action>(L, 6);
			moduleRole.StartAutoMove(mapID, mapX, mapY, offset, finishCallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only, no result. No callback is taken, and the wrapper does nothing with the one given
	/// to StartAutoMove.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StopAutoMove(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			moduleRole.StopAutoMove();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three slots: self, a transfer ID and an Action callback read with CheckDelegate, as in
	/// StartAutoMove. Like that method it returns nothing and reports completion only through the
	/// callback.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Transfer(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int transferID = (int)LuaDLL.luaL_checknumber(L, 2);
			Action finishCallback = (Action)ToLua.CheckDelegate<Action>(L, 3);
			moduleRole.Transfer(transferID, finishCallback);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Self-only query that pushes the int[] from the module with ToLua.Push's array overload, as
	/// one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetAutoFightTargets(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int[] autoFightTargets = moduleRole.GetAutoFightTargets();
			ToLua.Push(L, autoFightTargets);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three slots: self and two RoleData objects, in the order roleData then target. Swapping them
	/// changes which one the module receives as target. Returns one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckBanYue(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.RoleData roleData = (Game.RoleData)ToLua.CheckObject(L, 2, typeof(Game.RoleData));
			Game.RoleData target = (Game.RoleData)ToLua.CheckObject(L, 3, typeof(Game.RoleData));
			bool value = moduleRole.CheckBanYue(roleData, target);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Four slots returning one boolean. All three numbers are truncated to int before the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckAutoMoveDest(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int toMapCfgID = (int)LuaDLL.luaL_checknumber(L, 2);
			int mapX = (int)LuaDLL.luaL_checknumber(L, 3);
			int mapY = (int)LuaDLL.luaL_checknumber(L, 4);
			// The three numeric arguments match the destination arguments of StartAutoMove without
			// its offset, so a script can test a destination before starting a move.
			bool value = moduleRole.CheckAutoMoveDest(toMapCfgID, mapX, mapY);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The time is read as a double and narrowed to float, so it keeps only float precision.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFrozenTime(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			moduleRole.SetFrozenTime(time);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Pushes the Role that the module returns for the ID, via PushObject, as one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoleByID(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.Role roleByID = moduleRole.GetRoleByID(id);
			ToLua.PushObject(L, roleByID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded on the type of slot 2 with a fixed count of 2. The int[] probe is tried first:
	/// module:GetRolesByType({1, 2}) takes the array branch, while module:GetRolesByType(3) fails
	/// that probe and takes the single-type branch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRolesByType(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2 && TypeChecker.CheckTypes<int[]>(L, 2))
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				// ToNumberArray converts the Lua value that passed the int[] probe into a C# int
				// array.
				int[] targetTypes = ToLua.ToNumberArray<int>(L, 2);
				List<Game.Role> rolesByType = moduleRole.GetRolesByType(targetTypes);
				ToLua.PushSealed<List<Game.Role>>(L, rolesByType);
				result = 1;
			}
			else if (count == 2 && TypeChecker.CheckTypes<int>(L, 2))
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				// A non-checking read, because the int probe has already passed for slot 2.
				int targetType = (int)LuaDLL.lua_tonumber(L, 2);
				List<Game.Role> rolesByType2 = moduleRole2.GetRolesByType(targetType);
				ToLua.PushSealed<List<Game.Role>>(L, rolesByType2);
				result = 1;
			}
			else
			{
				// Reached for any count other than 2, or when slot 2 is neither an int array nor a
				// number.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.GetRolesByType");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Four slots returning the found role ID as a Lua integer. Both grid indices and the type are
	/// truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRoleIDByPosAndType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int xIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			int yIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int targetType = (int)LuaDLL.luaL_checknumber(L, 4);
			int roleIDByPosAndType = moduleRole.GetRoleIDByPosAndType(xIndex, yIndex, targetType);
			LuaDLL.lua_pushinteger(L, roleIDByPosAndType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Overloaded on slot 4 with a fixed count of 4, using the same probing order as
	/// GetRolesByType: an int array in slot 4 is tested first, then a single int. The x and y
	/// indices in slots 2 and 3 are read with checking readers in both branches.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRolesByPosAndType(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4 && TypeChecker.CheckTypes<int[]>(L, 4))
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int xIndex = (int)LuaDLL.luaL_checknumber(L, 2);
				int yIndex = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 passed the int[] probe, so the non-raising array reader is used here.
				int[] targetTypes = ToLua.ToNumberArray<int>(L, 4);
				List<Game.Role> rolesByPosAndType = moduleRole.GetRolesByPosAndType(xIndex, yIndex, targetTypes);
				ToLua.PushSealed<List<Game.Role>>(L, rolesByPosAndType);
				result = 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int>(L, 4))
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int xIndex2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int yIndex2 = (int)LuaDLL.luaL_checknumber(L, 3);
				// Slot 4 passed the int probe, so a non-checking read is enough.
				int targetType = (int)LuaDLL.lua_tonumber(L, 4);
				List<Game.Role> rolesByPosAndType2 = moduleRole2.GetRolesByPosAndType(xIndex2, yIndex2, targetType);
				ToLua.PushSealed<List<Game.Role>>(L, rolesByPosAndType2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.GetRolesByPosAndType");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Four numeric slots returning one boolean. Unlike GetRolesByPosAndType, the type here is a
	/// single int only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasTrapByPosAndType(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int xIndex = (int)LuaDLL.luaL_checknumber(L, 2);
			int yIndex = (int)LuaDLL.luaL_checknumber(L, 3);
			int targetType = (int)LuaDLL.luaL_checknumber(L, 4);
			bool value = moduleRole.HasTrapByPosAndType(xIndex, yIndex, targetType);
			LuaDLL.lua_pushboolean(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Four slots, all numbers: an id, a role resource ID and a frame, passed in that order and
	/// each truncated to int. No value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetFrameSync(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			int roleResID = (int)LuaDLL.luaL_checknumber(L, 3);
			int frame = (int)LuaDLL.luaL_checknumber(L, 4);
			moduleRole.SetFrameSync(id, roleResID, frame);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Keyed by an id, like slot 2 of SetFrameSync. Two slots, no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveFrameSyncObject(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int id = (int)LuaDLL.luaL_checknumber(L, 2);
			moduleRole.RemoveFrameSyncObject(id);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Dispatches first on argument count and then on argument types. The module offers two
	/// families of GetNearestTargets: one takes a MapPos and one takes separate x and y integers.
	/// Within one count the branches are tried top to bottom, and the first type probe that passes
	/// wins. Every shorter form fills the parameters the script left out: sizeX and
	/// sizeY with -1, mustMinDist with true, and excluded with null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNearestTargets(IntPtr L)
	{
		int result;
		try
		{
			// The count includes self in slot 1, so a call with only a MapPos gives 2.
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				// Count 2 has only the MapPos form, because the x,y form needs two coordinate
				// slots after self. StackTraits.Check raises a Lua error if slot 2 is not a
				// MapPos.
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos = StackTraits<MapPos>.Check(L, 2);
				List<Game.Role> nearestTargets = moduleRole.GetNearestTargets(tarPos, null, -1, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<MapPos, Game.EnumSpriteType[]>(L, 2))
			{
				// Probes start at slot 2 and cover consecutive slots, so CheckTypes<MapPos,
				// EnumSpriteType[]>(L, 2) tests slots 2 and 3 together.
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos2 = StackTraits<MapPos>.To(L, 2);
				// ToStructArray reads the enum array that the probe accepted, without raising.
				Game.EnumSpriteType[] targetTypes = ToLua.ToStructArray<Game.EnumSpriteType>(L, 3);
				List<Game.Role> nearestTargets2 = moduleRole2.GetNearestTargets(tarPos2, targetTypes, -1, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets2);
				result = 1;
			}
			else if (count == 3 && TypeChecker.CheckTypes<int, int>(L, 2))
			{
				// Two numbers with three slots land here: module:GetNearestTargets(5, 7) calls
				// GetNearestTargets(5, 7, null, -1, -1, true, null), with no type filter.
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX = (int)LuaDLL.lua_tonumber(L, 2);
				int tarY = (int)LuaDLL.lua_tonumber(L, 3);
				List<Game.Role> nearestTargets3 = moduleRole3.GetNearestTargets(tarX, tarY, null, -1, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets3);
				result = 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<int, int, Game.EnumSpriteType[]>(L, 2))
			{
				// Four arguments fit both the x,y form with a type array and the MapPos form with
				// a sizeX. The x,y form is probed first, so a call matching both probes would
				// land here.
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX2 = (int)LuaDLL.lua_tonumber(L, 2);
				int tarY2 = (int)LuaDLL.lua_tonumber(L, 3);
				Game.EnumSpriteType[] targetTypes2 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 4);
				List<Game.Role> nearestTargets4 = moduleRole4.GetNearestTargets(tarX2, tarY2, targetTypes2, -1, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets4);
				result = 1;
			}
			else if (count == 4 && TypeChecker.CheckTypes<MapPos, Game.EnumSpriteType[], int>(L, 2))
			{
				// Reached with four slots when the x,y probe above fails, such as when slot 2
				// holds a MapPos.
				Game.ModuleRole moduleRole5 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos3 = StackTraits<MapPos>.To(L, 2);
				Game.EnumSpriteType[] targetTypes3 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 3);
				// sizeX is present only from this arity up in the MapPos family. Shorter
				// MapPos calls pass -1 in its place.
				int sizeX = (int)LuaDLL.lua_tonumber(L, 4);
				List<Game.Role> nearestTargets5 = moduleRole5.GetNearestTargets(tarPos3, targetTypes3, sizeX, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets5);
				result = 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<int, int, Game.EnumSpriteType[], int>(L, 2))
			{
				// Five slots in the x,y family, with slot 5 becoming sizeX. For example, (10, 20,
				// {t}, 3) calls GetNearestTargets(10, 20, {t}, 3, -1, true, null).
				Game.ModuleRole moduleRole6 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX3 = (int)LuaDLL.lua_tonumber(L, 2);
				int tarY3 = (int)LuaDLL.lua_tonumber(L, 3);
				Game.EnumSpriteType[] targetTypes4 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 4);
				int sizeX2 = (int)LuaDLL.lua_tonumber(L, 5);
				List<Game.Role> nearestTargets6 = moduleRole6.GetNearestTargets(tarX3, tarY3, targetTypes4, sizeX2, -1, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets6);
				result = 1;
			}
			else if (count == 5 && TypeChecker.CheckTypes<MapPos, Game.EnumSpriteType[], int, int>(L, 2))
			{
				// Five slots in the MapPos family, where the two trailing numbers are sizeX and
				// sizeY. The x,y probe for five slots is tried first.
				Game.ModuleRole moduleRole7 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos4 = StackTraits<MapPos>.To(L, 2);
				Game.EnumSpriteType[] targetTypes5 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 3);
				int sizeX3 = (int)LuaDLL.lua_tonumber(L, 4);
				// sizeY appears here for the MapPos family, with five arguments. The
				// x,y family needs six arguments to supply the same value.
				int sizeY = (int)LuaDLL.lua_tonumber(L, 5);
				List<Game.Role> nearestTargets7 = moduleRole7.GetNearestTargets(tarPos4, targetTypes5, sizeX3, sizeY, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets7);
				result = 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<int, int, Game.EnumSpriteType[], int, int>(L, 2))
			{
				// Six slots in the x,y family supply both sizes, and mustMinDist still defaults to
				// true.
				Game.ModuleRole moduleRole8 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX4 = (int)LuaDLL.lua_tonumber(L, 2);
				int tarY4 = (int)LuaDLL.lua_tonumber(L, 3);
				Game.EnumSpriteType[] targetTypes6 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 4);
				int sizeX4 = (int)LuaDLL.lua_tonumber(L, 5);
				int sizeY2 = (int)LuaDLL.lua_tonumber(L, 6);
				List<Game.Role> nearestTargets8 = moduleRole8.GetNearestTargets(tarX4, tarY4, targetTypes6, sizeX4, sizeY2, true, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets8);
				result = 1;
			}
			else if (count == 6 && TypeChecker.CheckTypes<MapPos, Game.EnumSpriteType[], int, int, bool>(L, 2))
			{
				// Tried after the six-slot x,y probe, so a MapPos in slot 2, which fails that
				// probe, lands here.
				Game.ModuleRole moduleRole9 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos5 = StackTraits<MapPos>.To(L, 2);
				Game.EnumSpriteType[] targetTypes7 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 3);
				int sizeX5 = (int)LuaDLL.lua_tonumber(L, 4);
				int sizeY3 = (int)LuaDLL.lua_tonumber(L, 5);
				// lua_toboolean is used here because the probe has already confirmed slot 6 is a
				// boolean. mustMinDist is settable only from six arguments (MapPos) or seven
				// (x,y); every shorter call passes true.
				bool mustMinDist = LuaDLL.lua_toboolean(L, 6);
				List<Game.Role> nearestTargets9 = moduleRole9.GetNearestTargets(tarPos5, targetTypes7, sizeX5, sizeY3, mustMinDist, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets9);
				result = 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<MapPos, Game.EnumSpriteType[], int, int, bool, Game.Role[]>(L, 2))
			{
				// Seven arguments match two forms. The MapPos form with excluded is probed
				// first, and the x,y form without excluded at the next branch.
				Game.ModuleRole moduleRole10 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				MapPos tarPos6 = StackTraits<MapPos>.To(L, 2);
				Game.EnumSpriteType[] targetTypes8 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 3);
				int sizeX6 = (int)LuaDLL.lua_tonumber(L, 4);
				int sizeY4 = (int)LuaDLL.lua_tonumber(L, 5);
				bool mustMinDist2 = LuaDLL.lua_toboolean(L, 6);
				Game.Role[] excluded = ToLua.ToObjectArray<Game.Role>(L, 7);
				List<Game.Role> nearestTargets10 = moduleRole10.GetNearestTargets(tarPos6, targetTypes8, sizeX6, sizeY4, mustMinDist2, excluded);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets10);
				result = 1;
			}
			else if (count == 7 && TypeChecker.CheckTypes<int, int, Game.EnumSpriteType[], int, int, bool>(L, 2))
			{
				// Seven slots in the x,y family end with mustMinDist, and excluded stays null.
				Game.ModuleRole moduleRole11 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX5 = (int)LuaDLL.lua_tonumber(L, 2);
				int tarY5 = (int)LuaDLL.lua_tonumber(L, 3);
				Game.EnumSpriteType[] targetTypes9 = ToLua.ToStructArray<Game.EnumSpriteType>(L, 4);
				int sizeX7 = (int)LuaDLL.lua_tonumber(L, 5);
				int sizeY5 = (int)LuaDLL.lua_tonumber(L, 6);
				bool mustMinDist3 = LuaDLL.lua_toboolean(L, 7);
				List<Game.Role> nearestTargets11 = moduleRole11.GetNearestTargets(tarX5, tarY5, targetTypes9, sizeX7, sizeY5, mustMinDist3, null);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets11);
				result = 1;
			}
			else if (count == 8)
			{
				// Only the x,y form with excluded takes eight arguments, so no type probe is
				// made. The Check readers raise a Lua error on the first slot that has the wrong
				// type.
				Game.ModuleRole moduleRole12 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX6 = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY6 = (int)LuaDLL.luaL_checknumber(L, 3);
				Game.EnumSpriteType[] targetTypes10 = ToLua.CheckStructArray<Game.EnumSpriteType>(L, 4);
				int sizeX8 = (int)LuaDLL.luaL_checknumber(L, 5);
				int sizeY6 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool mustMinDist4 = LuaDLL.luaL_checkboolean(L, 7);
				Game.Role[] excluded2 = ToLua.CheckObjectArray<Game.Role>(L, 8);
				List<Game.Role> nearestTargets12 = moduleRole12.GetNearestTargets(tarX6, tarY6, targetTypes10, sizeX8, sizeY6, mustMinDist4, excluded2);
				ToLua.PushSealed<List<Game.Role>>(L, nearestTargets12);
				result = 1;
			}
			else
			{
				// Reached for counts outside 2 to 8, or when every probe for the given count
				// fails, for example a four-slot call whose slot 3 is neither a number nor a
				// sprite-type array.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.GetNearestTargets");
			}
		}
		catch (Exception e)
		{
			// Errors raised by the checking readers in the eight-slot branch pass through here
			// like any other exception.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Only the x,y form exists here, and the target type is a single int rather than an array, so
	/// the branches are chosen by count alone. Omitted trailing values default to targetType 0,
	/// sizeX -1, sizeY -1 and mustMinDist true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNearestTargetCount(IntPtr L)
	{
		int result;
		try
		{
			// Each count from 3 to 7 adds one trailing argument. Every branch uses checking
			// readers, so a wrong type in any slot raises an error rather than reaching the throw
			// at the end.
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY = (int)LuaDLL.luaL_checknumber(L, 3);
				// For example, module:GetNearestTargetCount(4, 9) calls GetNearestTargetCount(4,
				// 9, 0, -1, -1, true).
				int nearestTargetCount = moduleRole.GetNearestTargetCount(tarX, tarY, 0, -1, -1, true);
				// The count is pushed as a Lua integer and returned as one result.
				LuaDLL.lua_pushinteger(L, nearestTargetCount);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY2 = (int)LuaDLL.luaL_checknumber(L, 3);
				int targetType = (int)LuaDLL.luaL_checknumber(L, 4);
				// Four slots: (4, 9, 2) calls GetNearestTargetCount(4, 9, 2, -1, -1, true).
				int nearestTargetCount2 = moduleRole2.GetNearestTargetCount(tarX2, tarY2, targetType, -1, -1, true);
				LuaDLL.lua_pushinteger(L, nearestTargetCount2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX3 = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY3 = (int)LuaDLL.luaL_checknumber(L, 3);
				int targetType2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int sizeX = (int)LuaDLL.luaL_checknumber(L, 5);
				// Five slots set sizeX while sizeY keeps -1.
				int nearestTargetCount3 = moduleRole3.GetNearestTargetCount(tarX3, tarY3, targetType2, sizeX, -1, true);
				LuaDLL.lua_pushinteger(L, nearestTargetCount3);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX4 = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY4 = (int)LuaDLL.luaL_checknumber(L, 3);
				int targetType3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int sizeX2 = (int)LuaDLL.luaL_checknumber(L, 5);
				int sizeY = (int)LuaDLL.luaL_checknumber(L, 6);
				int nearestTargetCount4 = moduleRole4.GetNearestTargetCount(tarX4, tarY4, targetType3, sizeX2, sizeY, true);
				LuaDLL.lua_pushinteger(L, nearestTargetCount4);
				result = 1;
			}
			else if (count == 7)
			{
				Game.ModuleRole moduleRole5 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				int tarX5 = (int)LuaDLL.luaL_checknumber(L, 2);
				int tarY5 = (int)LuaDLL.luaL_checknumber(L, 3);
				int targetType4 = (int)LuaDLL.luaL_checknumber(L, 4);
				int sizeX3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int sizeY2 = (int)LuaDLL.luaL_checknumber(L, 6);
				bool mustMinDist = LuaDLL.luaL_checkboolean(L, 7);
				int nearestTargetCount5 = moduleRole5.GetNearestTargetCount(tarX5, tarY5, targetType4, sizeX3, sizeY2, mustMinDist);
				LuaDLL.lua_pushinteger(L, nearestTargetCount5);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.GetNearestTargetCount");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Builds a Role from a RoleData and pushes it back as one result. AddRole below takes the same
	/// Role type, and RemoveRole takes an integer ID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateRole(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.RoleData roleData = (Game.RoleData)ToLua.CheckObject(L, 2, typeof(Game.RoleData));
			Game.Role role = moduleRole.CreateRole(roleData);
			ToLua.PushObject(L, role);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots: self and a Role checked by CheckObject. No value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRole(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
			moduleRole.AddRole(role);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Removal is by integer role ID, not by the Role object that AddRole accepted.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveRole(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int roleID = (int)LuaDLL.luaL_checknumber(L, 2);
			moduleRole.RemoveRole(roleID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Takes a MapUnit, while RemoveLocalDeco below takes a LocalDecoRoleObject, so adding and
	/// removing use different argument types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddLocalDeco(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.MapUnit unit = (Game.MapUnit)ToLua.CheckObject(L, 2, typeof(Game.MapUnit));
			moduleRole.AddLocalDeco(unit);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two slots: self and a LocalDecoRoleObject checked against that exact type. No value is
	/// returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveLocalDeco(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.LocalDecoRoleObject localDeco = (Game.LocalDecoRoleObject)ToLua.CheckObject(L, 2, typeof(Game.LocalDecoRoleObject));
			moduleRole.RemoveLocalDeco(localDeco);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Fixed three slots and no result. RoleSetPosition below offers direction and flag options and
	/// returns a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRolePosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
			// StackTraits.Check raises a Lua error if slot 3 does not hold a MapPos.
			MapPos mapPos = StackTraits<MapPos>.Check(L, 3);
			moduleRole.SetRolePosition(role, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three to six slots. Omitted values default to direction NONE, playAction true and
	/// isDelay false. Because the defaults are positional, setting playAction requires
	/// passing a direction as well.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleSetPosition(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos = StackTraits<MapPos>.Check(L, 3);
				// For example, module:RoleSetPosition(role, pos) calls RoleSetPosition(role, pos,
				// NONE, true, false).
				bool value = moduleRole.RoleSetPosition(role, mapPos, ActionDirection.NONE, true, false);
				// The module's boolean is passed back unchanged as one Lua value.
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos2 = StackTraits<MapPos>.Check(L, 3);
				// The direction is read with CheckObject against ActionDirection and unboxed, so
				// slot 4 must hold that enum value.
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				bool value2 = moduleRole2.RoleSetPosition(role2, mapPos2, direction, true, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos3 = StackTraits<MapPos>.Check(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				bool playAction = LuaDLL.luaL_checkboolean(L, 5);
				bool value3 = moduleRole3.RoleSetPosition(role3, mapPos3, direction2, playAction, false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos4 = StackTraits<MapPos>.Check(L, 3);
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				bool playAction2 = LuaDLL.luaL_checkboolean(L, 5);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 6);
				bool value4 = moduleRole4.RoleSetPosition(role4, mapPos4, direction3, playAction2, isDelay);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else
			{
				// Counts below 3 or above 6 land here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleSetPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// isDelay defaults to false when only the direction is given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleSetDirection(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 3, typeof(ActionDirection));
				// For example, module:RoleSetDirection(role, dir) calls RoleSetDirection(role,
				// dir, false).
				bool value = moduleRole.RoleSetDirection(role, direction, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 3, typeof(ActionDirection));
				bool isDelay = LuaDLL.luaL_checkboolean(L, 4);
				bool value2 = moduleRole2.RoleSetDirection(role2, direction2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				// Only counts 3 and 4 are accepted.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleSetDirection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Four to six slots. isWalk defaults to true and isDelay to false, and the move time is
	/// always required.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleMoveDirection(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 3, typeof(ActionDirection));
				// The time is read as a double and narrowed to float.
				float time = (float)LuaDLL.luaL_checknumber(L, 4);
				// Four slots: (role, dir, 0.5) calls RoleMoveDirection(role, dir, 0.5, true,
				// false).
				bool value = moduleRole.RoleMoveDirection(role, direction, time, true, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 3, typeof(ActionDirection));
				float time2 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool isWalk = LuaDLL.luaL_checkboolean(L, 5);
				bool value2 = moduleRole2.RoleMoveDirection(role2, direction2, time2, isWalk, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 3, typeof(ActionDirection));
				float time3 = (float)LuaDLL.luaL_checknumber(L, 4);
				bool isWalk2 = LuaDLL.luaL_checkboolean(L, 5);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 6);
				bool value3 = moduleRole3.RoleMoveDirection(role3, direction3, time3, isWalk2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleMoveDirection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// moveTime is required from five slots up, while isWalk defaults to true and isDelay to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleMoveToPosition(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			// Five slots are the minimum (self, role, position, direction and move time), so
			// direction cannot be omitted here as it can in RoleSetPosition.
			if (count == 5)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos = StackTraits<MapPos>.Check(L, 3);
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				float moveTime = (float)LuaDLL.luaL_checknumber(L, 5);
				// For example, (role, pos, dir, 1.0) calls RoleMoveToPosition(role, pos, dir, 1.0,
				// true, false).
				bool value = moduleRole.RoleMoveToPosition(role, mapPos, direction, moveTime, true, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos2 = StackTraits<MapPos>.Check(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				float moveTime2 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool isWalk = LuaDLL.luaL_checkboolean(L, 6);
				bool value2 = moduleRole2.RoleMoveToPosition(role2, mapPos2, direction2, moveTime2, isWalk, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 7)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos mapPos3 = StackTraits<MapPos>.Check(L, 3);
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				float moveTime3 = (float)LuaDLL.luaL_checknumber(L, 5);
				bool isWalk2 = LuaDLL.luaL_checkboolean(L, 6);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 7);
				bool value3 = moduleRole3.RoleMoveToPosition(role3, mapPos3, direction3, moveTime3, isWalk2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleMoveToPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three to five slots. isWalk defaults to true and isDelay to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleMoveToTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// Three slots: both roles are checked Role objects, and the call becomes
				// RoleMoveToTarget(role, target, true, false).
				bool value = moduleRole.RoleMoveToTarget(role, target, true, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk = LuaDLL.luaL_checkboolean(L, 4);
				bool value2 = moduleRole2.RoleMoveToTarget(role2, target2, isWalk, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target3 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk2 = LuaDLL.luaL_checkboolean(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value3 = moduleRole3.RoleMoveToTarget(role3, target3, isWalk2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				// Only counts 3 to 5 are accepted.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleMoveToTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Three to seven slots. Omitted values default to direction NONE, a null target,
	/// default(MapPos) and isDelay false. To supply a target, a script must also pass a
	/// direction, because arguments are positional.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleAttack(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID = (int)LuaDLL.luaL_checknumber(L, 3);
				// default(MapPos) fills the target position with the struct's zero-initialised
				// value when the script gives none.
				bool value = moduleRole.RoleAttack(attack, skillCfgID, ActionDirection.NONE, null, default(MapPos), false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				bool value2 = moduleRole2.RoleAttack(attack2, skillCfgID2, direction, null, default(MapPos), false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID3 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// Five slots add a target Role, checked by CheckObject.
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 5, typeof(Game.Role));
				bool value3 = moduleRole3.RoleAttack(attack3, skillCfgID3, direction2, target, default(MapPos), false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID4 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 5, typeof(Game.Role));
				// Six slots add a target position, read with StackTraits.Check, which raises on a
				// non-MapPos.
				MapPos targetPos = StackTraits<MapPos>.Check(L, 6);
				bool value4 = moduleRole4.RoleAttack(attack4, skillCfgID4, direction3, target2, targetPos, false);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else if (count == 7)
			{
				Game.ModuleRole moduleRole5 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack5 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID5 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction4 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				Game.Role target3 = (Game.Role)ToLua.CheckObject(L, 5, typeof(Game.Role));
				MapPos targetPos2 = StackTraits<MapPos>.Check(L, 6);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 7);
				bool value5 = moduleRole5.RoleAttack(attack5, skillCfgID5, direction4, target3, targetPos2, isDelay);
				LuaDLL.lua_pushboolean(L, value5);
				result = 1;
			}
			else
			{
				// Counts below 3 or above 7 land here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleAttack");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleAttackSyn(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID = (int)LuaDLL.luaL_checknumber(L, 3);
				// Every shorter RoleAttackSyn form pads the call with trailing defaults. These are
				// null target IDs and position list, two default(MapPos) values, moveTime 0f,
				// animationLoop false and isDelay false. Each extra Lua argument replaces exactly
				// one of these, from left to right.
				bool value = moduleRole.RoleAttackSyn(attack, skillCfgID, ActionDirection.NONE, null, null, default(MapPos), default(MapPos), 0f, false, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID2 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// Four slots add the direction, and everything after it keeps the defaults listed
				// above.
				bool value2 = moduleRole2.RoleAttackSyn(attack2, skillCfgID2, direction, null, null, default(MapPos), default(MapPos), 0f, false, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID3 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// Target IDs must be a List<int> object. CheckObject is used rather than an array
				// reader, so slot 5 must hold that C# type.
				List<int> targetIDs = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				bool value3 = moduleRole3.RoleAttackSyn(attack3, skillCfgID3, direction2, targetIDs, null, default(MapPos), default(MapPos), 0f, false, false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID4 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs2 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				// The position list is likewise read with CheckObject as a List<MapPos>.
				List<MapPos> targetPosList = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				bool value4 = moduleRole4.RoleAttackSyn(attack4, skillCfgID4, direction3, targetIDs2, targetPosList, default(MapPos), default(MapPos), 0f, false, false);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else if (count == 7)
			{
				Game.ModuleRole moduleRole5 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack5 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID5 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction4 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs3 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				List<MapPos> targetPosList2 = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				MapPos position = StackTraits<MapPos>.Check(L, 7);
				// Seven slots supply the start position, while the destination still takes
				// default(MapPos).
				bool value5 = moduleRole5.RoleAttackSyn(attack5, skillCfgID5, direction4, targetIDs3, targetPosList2, position, default(MapPos), 0f, false, false);
				LuaDLL.lua_pushboolean(L, value5);
				result = 1;
			}
			else if (count == 8)
			{
				Game.ModuleRole moduleRole6 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack6 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID6 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction5 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs4 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				List<MapPos> targetPosList3 = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				MapPos position2 = StackTraits<MapPos>.Check(L, 7);
				MapPos destPosition = StackTraits<MapPos>.Check(L, 8);
				// Eight slots supply both positions, while moveTime stays 0f and animationLoop and
				// isDelay stay false.
				bool value6 = moduleRole6.RoleAttackSyn(attack6, skillCfgID6, direction5, targetIDs4, targetPosList3, position2, destPosition, 0f, false, false);
				LuaDLL.lua_pushboolean(L, value6);
				result = 1;
			}
			else if (count == 9)
			{
				Game.ModuleRole moduleRole7 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack7 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID7 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction6 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs5 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				List<MapPos> targetPosList4 = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				MapPos position3 = StackTraits<MapPos>.Check(L, 7);
				MapPos destPosition2 = StackTraits<MapPos>.Check(L, 8);
				// moveTime is narrowed from double to float.
				float moveTime = (float)LuaDLL.luaL_checknumber(L, 9);
				bool value7 = moduleRole7.RoleAttackSyn(attack7, skillCfgID7, direction6, targetIDs5, targetPosList4, position3, destPosition2, moveTime, false, false);
				LuaDLL.lua_pushboolean(L, value7);
				result = 1;
			}
			else if (count == 10)
			{
				Game.ModuleRole moduleRole8 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack8 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID8 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction7 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs6 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				List<MapPos> targetPosList5 = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				MapPos position4 = StackTraits<MapPos>.Check(L, 7);
				MapPos destPosition3 = StackTraits<MapPos>.Check(L, 8);
				float moveTime2 = (float)LuaDLL.luaL_checknumber(L, 9);
				bool animationLoop = LuaDLL.luaL_checkboolean(L, 10);
				bool value8 = moduleRole8.RoleAttackSyn(attack8, skillCfgID8, direction7, targetIDs6, targetPosList5, position4, destPosition3, moveTime2, animationLoop, false);
				LuaDLL.lua_pushboolean(L, value8);
				result = 1;
			}
			else if (count == 11)
			{
				Game.ModuleRole moduleRole9 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attack9 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				int skillCfgID9 = (int)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction8 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				List<int> targetIDs7 = (List<int>)ToLua.CheckObject(L, 5, typeof(List<int>));
				List<MapPos> targetPosList6 = (List<MapPos>)ToLua.CheckObject(L, 6, typeof(List<MapPos>));
				MapPos position5 = StackTraits<MapPos>.Check(L, 7);
				MapPos destPosition4 = StackTraits<MapPos>.Check(L, 8);
				float moveTime3 = (float)LuaDLL.luaL_checknumber(L, 9);
				bool animationLoop2 = LuaDLL.luaL_checkboolean(L, 10);
				// isDelay can be set only through the full eleven-argument form. All shorter forms
				// pass false.
				bool isDelay = LuaDLL.luaL_checkboolean(L, 11);
				bool value9 = moduleRole9.RoleAttackSyn(attack9, skillCfgID9, direction8, targetIDs7, targetPosList6, position5, destPosition4, moveTime3, animationLoop2, isDelay);
				LuaDLL.lua_pushboolean(L, value9);
				result = 1;
			}
			else
			{
				// Counts below 3 or above 11 land here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleAttackSyn");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// isDelay defaults to false when only the role is given.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleBeAttack(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beAttacker = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// For example, module:RoleBeAttack(role) calls RoleBeAttack(role, false).
				bool value = moduleRole.RoleBeAttack(beAttacker, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beAttacker2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				bool isDelay = LuaDLL.luaL_checkboolean(L, 3);
				bool value2 = moduleRole2.RoleBeAttack(beAttacker2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				// Only counts 2 and 3 are accepted.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleBeAttack");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The start position comes before the destination position in both forms, and isDelay
	/// defaults to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleBeCrash(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beCrashRole = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos position = StackTraits<MapPos>.Check(L, 3);
				MapPos destPosition = StackTraits<MapPos>.Check(L, 4);
				// Four slots: (role, from, to) calls RoleBeCrash(role, from, to, false).
				bool value = moduleRole.RoleBeCrash(beCrashRole, position, destPosition, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beCrashRole2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos position2 = StackTraits<MapPos>.Check(L, 3);
				MapPos destPosition2 = StackTraits<MapPos>.Check(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value2 = moduleRole2.RoleBeCrash(beCrashRole2, position2, destPosition2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				// Only counts 4 and 5 are accepted.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleBeCrash");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// This uses the same argument layout as RoleBeCrash: role, start position, destination
	/// position, then an optional isDelay flag that defaults to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleBeFly(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beFlyRole = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos position = StackTraits<MapPos>.Check(L, 3);
				MapPos destPosition = StackTraits<MapPos>.Check(L, 4);
				// Four slots: (role, from, to) calls RoleBeFly(role, from, to, false).
				bool value = moduleRole.RoleBeFly(beFlyRole, position, destPosition, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role beFlyRole2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				MapPos position2 = StackTraits<MapPos>.Check(L, 3);
				MapPos destPosition2 = StackTraits<MapPos>.Check(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value2 = moduleRole2.RoleBeFly(beFlyRole2, position2, destPosition2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleBeFly");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Two to five slots. The shortest form passes playAction true, direction NONE and isDelay
	/// false, so a death without the death action needs an explicit false in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleDead(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role deadRole = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// For example, module:RoleDead(role) calls RoleDead(role, true, NONE, false).
				bool value = moduleRole.RoleDead(deadRole, true, ActionDirection.NONE, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role deadRole2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				bool playAction = LuaDLL.luaL_checkboolean(L, 3);
				// Three slots supply playAction, while the direction stays NONE.
				bool value2 = moduleRole2.RoleDead(deadRole2, playAction, ActionDirection.NONE, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role deadRole3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				bool playAction2 = LuaDLL.luaL_checkboolean(L, 3);
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// Four slots add a direction, read as an ActionDirection object.
				bool value3 = moduleRole3.RoleDead(deadRole3, playAction2, direction, false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role deadRole4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				bool playAction3 = LuaDLL.luaL_checkboolean(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value4 = moduleRole4.RoleDead(deadRole4, playAction3, direction2, isDelay);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleDead");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// dist is always required. isDelay defaults to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleClickTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// The distance is truncated to int, so 2.5 arrives as 2.
				int dist = (int)LuaDLL.luaL_checknumber(L, 4);
				// Four slots: (role, target, 3) calls RoleClickTarget(role, target, 3, false).
				bool value = moduleRole.RoleClickTarget(role, target, dist, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				int dist2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value2 = moduleRole2.RoleClickTarget(role2, target2, dist2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleClickTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleCollectSyn(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// With only the role given, collect time defaults to 2.14748365E+09f, the float
				// that int.MaxValue rounds to (2147483647 becomes 2147483648). action defaults to
				// 9. Scripts that need a different duration or action must pass them
				// explicitly, in order.
				bool value = moduleRole.RoleCollectSyn(role, 2.14748365E+09f, ActionDirection.NONE, Game.RoleActionType.COLLECT, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// Three slots replace the default duration with the script's number, narrowed to
				// float.
				float collectTime = (float)LuaDLL.luaL_checknumber(L, 3);
				bool value2 = moduleRole2.RoleCollectSyn(role2, collectTime, ActionDirection.NONE, Game.RoleActionType.COLLECT, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				float collectTime2 = (float)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// Four slots add a direction, while the action stays RoleActionType.COLLECT.
				bool value3 = moduleRole3.RoleCollectSyn(role3, collectTime2, direction, Game.RoleActionType.COLLECT, false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				float collectTime3 = (float)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction2 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				// The action in slot 5 is a number truncated to int, taking the place of
				// RoleActionType.COLLECT.
				int action = (int)LuaDLL.luaL_checknumber(L, 5);
				bool value4 = moduleRole4.RoleCollectSyn(role4, collectTime3, direction2, action, false);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole5 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role5 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				float collectTime4 = (float)LuaDLL.luaL_checknumber(L, 3);
				ActionDirection direction3 = (ActionDirection)ToLua.CheckObject(L, 4, typeof(ActionDirection));
				int action2 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 6);
				bool value5 = moduleRole5.RoleCollectSyn(role5, collectTime4, direction3, action2, isDelay);
				LuaDLL.lua_pushboolean(L, value5);
				result = 1;
			}
			else
			{
				// Counts below 2 or above 6 land here.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleCollectSyn");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// time defaults to 0f and isDelay to false. Passing isDelay requires passing the
	/// time first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleActive(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 2)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role activeRole = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// For example, module:RoleActive(role) calls RoleActive(role, 0f, false).
				bool value = moduleRole.RoleActive(activeRole, 0f, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 3)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role activeRole2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				// The time is narrowed from double to float.
				float time = (float)LuaDLL.luaL_checknumber(L, 3);
				bool value2 = moduleRole2.RoleActive(activeRole2, time, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role activeRole3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				float time2 = (float)LuaDLL.luaL_checknumber(L, 3);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 4);
				bool value3 = moduleRole3.RoleActive(activeRole3, time2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleActive");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// isWalk defaults to true and isDelay to false. The same defaults apply in
	/// RolePhysicalAttackTarget below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleAutoAttackTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// For example, (attacker, target) calls RoleAutoAttackTarget(attacker, target,
				// true, false).
				bool value = moduleRole.RoleAutoAttackTarget(attacker, target, true, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk = LuaDLL.luaL_checkboolean(L, 4);
				bool value2 = moduleRole2.RoleAutoAttackTarget(attacker2, target2, isWalk, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target3 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk2 = LuaDLL.luaL_checkboolean(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value3 = moduleRole3.RoleAutoAttackTarget(attacker3, target3, isWalk2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleAutoAttackTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Mirrors RoleAutoAttackTarget slot for slot, three to five slots, but calls
	/// RolePhysicalAttackTarget on the module.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RolePhysicalAttackTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// For example, (attacker, target) calls RolePhysicalAttackTarget(attacker, target,
				// true, false).
				bool value = moduleRole.RolePhysicalAttackTarget(attacker, target, true, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk = LuaDLL.luaL_checkboolean(L, 4);
				bool value2 = moduleRole2.RolePhysicalAttackTarget(attacker2, target2, isWalk, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role attacker3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target3 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				bool isWalk2 = LuaDLL.luaL_checkboolean(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value3 = moduleRole3.RolePhysicalAttackTarget(attacker3, target3, isWalk2, isDelay);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RolePhysicalAttackTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The skill config ID is required. isDelay defaults to false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MoveAttackTarget(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 4)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role ownerRole = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role targetRole = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				int skillCfgID = (int)LuaDLL.luaL_checknumber(L, 4);
				// Four slots: (owner, target, 101) calls MoveAttackTarget(owner, target, 101,
				// false).
				bool value = moduleRole.MoveAttackTarget(ownerRole, targetRole, skillCfgID, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role ownerRole2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role targetRole2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				int skillCfgID2 = (int)LuaDLL.luaL_checknumber(L, 4);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 5);
				bool value2 = moduleRole2.MoveAttackTarget(ownerRole2, targetRole2, skillCfgID2, isDelay);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else
			{
				// Only counts 4 and 5 are accepted.
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.MoveAttackTarget");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// minDist defaults to 1, maxDist to 5 and isDelay to false. Both numbers are truncated to int
	/// when supplied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RoleFollow(IntPtr L)
	{
		int result;
		try
		{
			int count = LuaDLL.lua_gettop(L);
			if (count == 3)
			{
				Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// For example, module:RoleFollow(role, target) calls RoleFollow(role, target, 1,
				// 5, false).
				bool value = moduleRole.RoleFollow(role, target, 1, 5, false);
				LuaDLL.lua_pushboolean(L, value);
				result = 1;
			}
			else if (count == 4)
			{
				Game.ModuleRole moduleRole2 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role2 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target2 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				// minDist is truncated, so 2.9 arrives as 2, while maxDist keeps its default of 5.
				int minDist = (int)LuaDLL.luaL_checknumber(L, 4);
				bool value2 = moduleRole2.RoleFollow(role2, target2, minDist, 5, false);
				LuaDLL.lua_pushboolean(L, value2);
				result = 1;
			}
			else if (count == 5)
			{
				Game.ModuleRole moduleRole3 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role3 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target3 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				int minDist2 = (int)LuaDLL.luaL_checknumber(L, 4);
				// Five slots supply both distances. The wrapper does not check that minDist is at
				// most maxDist.
				int maxDist = (int)LuaDLL.luaL_checknumber(L, 5);
				bool value3 = moduleRole3.RoleFollow(role3, target3, minDist2, maxDist, false);
				LuaDLL.lua_pushboolean(L, value3);
				result = 1;
			}
			else if (count == 6)
			{
				Game.ModuleRole moduleRole4 = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
				Game.Role role4 = (Game.Role)ToLua.CheckObject(L, 2, typeof(Game.Role));
				Game.Role target4 = (Game.Role)ToLua.CheckObject(L, 3, typeof(Game.Role));
				int minDist3 = (int)LuaDLL.luaL_checknumber(L, 4);
				int maxDist2 = (int)LuaDLL.luaL_checknumber(L, 5);
				bool isDelay = LuaDLL.luaL_checkboolean(L, 6);
				bool value4 = moduleRole4.RoleFollow(role4, target4, minDist3, maxDist2, isDelay);
				LuaDLL.lua_pushboolean(L, value4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleRole.RoleFollow");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Keyed by role ID rather than a Role object. Exactly three slots, no result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateRoleEffectVisible(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleRole moduleRole = (Game.ModuleRole)ToLua.CheckObject(L, 1, typeof(Game.ModuleRole));
			int roleID = (int)LuaDLL.luaL_checknumber(L, 2);
			// luaL_checkboolean raises a Lua error if slot 3 is not a boolean.
			bool visible = LuaDLL.luaL_checkboolean(L, 3);
			moduleRole.UpdateRoleEffectVisible(roleID, visible);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Getter for roleContainer. obj is declared before the try so the catch can pass it to
	/// toluaL_exception along with a message naming the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roleContainer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil self gives null and a wrong type makes the cast
			// throw, and both cases end in the catch below.
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			UnityEngine.GameObject roleContainer = moduleRole.roleContainer;
			// Pushed with PushSealed for UnityEngine.GameObject as one result.
			ToLua.PushSealed<UnityEngine.GameObject>(L, roleContainer);
			result = 1;
		}
		catch (Exception e)
		{
			// This overload receives the object and a field-specific message, so the reported
			// error can name roleContainer.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index roleContainer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_roleContainer, for the damage container GameObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageContainer(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			UnityEngine.GameObject damageContainer = moduleRole.damageContainer;
			ToLua.PushSealed<UnityEngine.GameObject>(L, damageContainer);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index damageContainer on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Transform fields are pushed with the ToLua.Push overload rather than PushSealed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_roleContainerTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			UnityEngine.Transform roleContainerTransform = moduleRole.roleContainerTransform;
			ToLua.Push(L, roleContainerTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index roleContainerTransform on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as get_roleContainerTransform, for the damage container's Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_damageContainerTransform(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			UnityEngine.Transform damageContainerTransform = moduleRole.damageContainerTransform;
			ToLua.Push(L, damageContainerTransform);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index damageContainerTransform on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the controlled Role with PushObject. With no setter registered, scripts pass a Role
	/// in only through SetControlRole.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_controlRole(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			Game.Role controlRole = moduleRole.controlRole;
			ToLua.PushObject(L, controlRole);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index controlRole on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushes the RoleController with PushObject, read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_controller(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			Game.RoleController controller = moduleRole.controller;
			ToLua.PushObject(L, controller);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index controller on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Boolean flags are pushed with lua_pushboolean. This one and the three after it share the
	/// same shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAuto(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			bool isAuto = moduleRole.isAuto;
			LuaDLL.lua_pushboolean(L, isAuto);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAuto on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only boolean for the move state, with the same error path as the other getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoMove(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			bool isAutoMove = moduleRole.isAutoMove;
			LuaDLL.lua_pushboolean(L, isAutoMove);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoMove on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only boolean for the fight state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoFight(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			bool isAutoFight = moduleRole.isAutoFight;
			LuaDLL.lua_pushboolean(L, isAutoFight);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoFight on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only boolean for the pickup state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isAutoPickup(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			bool isAutoPickup = moduleRole.isAutoPickup;
			LuaDLL.lua_pushboolean(L, isAutoPickup);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isAutoPickup on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Pushed as a Lua integer. With no setter registered, scripts cannot assign it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockTargetID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			int lockTargetID = moduleRole.lockTargetID;
			LuaDLL.lua_pushinteger(L, lockTargetID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockTargetID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only integer ID, pushed the same way as lockTargetID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_attackTargetID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.ModuleRole moduleRole = (Game.ModuleRole)obj;
			int attackTargetID = moduleRole.attackTargetID;
			LuaDLL.lua_pushinteger(L, attackTargetID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTargetID on a nil value");
		}
		return result;
	}
}
