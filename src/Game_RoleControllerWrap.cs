/*
 * Exposes Game.RoleController to Lua through the ToLua binding layer. Register records each method
 * and field under a Lua name. Every entry is a static callback that reads its arguments off the
 * Lua stack, converts them to C# types, calls the matching member on the controller and pushes any
 * result back. Instance callbacks read the controller from stack index 1, because Lua calls them
 * with colon syntax, so every argument count below includes it. Where a member has several C#
 * overloads, the callback picks one by the number of stack values. Any C# exception is caught and
 * turned into a Lua error instead of crossing the native boundary.
 */
using System;
using LuaInterface;
using System.Collections.Generic;
using Framework;

/// <summary>
/// Holds no state of its own; all work is done by the static Register method and the static
/// callbacks it registers.
/// </summary>
public class Game_RoleControllerWrap 
{
	public Game_RoleControllerWrap()
	{
	}

	/// <summary>
	/// BeginClass opens the Lua class table for Game.RoleController, with System.Object as its
	/// base, and EndClass closes it. Every RegFunction and RegVar call between them attaches to
	/// that table, so any new entry must stay inside the pair.
	/// </summary>
	public static void Register(LuaState L)
	{
	    L.BeginClass(typeof(Game.RoleController), typeof(System.Object), null);

		L.RegFunction("GetMapMovePath", GetMapMovePath);
		L.RegFunction("Enable", Enable);
		L.RegFunction("Disable", Disable);
		L.RegFunction("ResetGame", ResetGame);
		L.RegFunction("Reset", Reset);
		L.RegFunction("ResetRole", ResetRole);
		L.RegFunction("ResetControl", ResetControl);
		L.RegFunction("AddRole", AddRole);
		L.RegFunction("RemoveRole", RemoveRole);
		L.RegFunction("RoleDead", RoleDead);
		L.RegFunction("SetControlRole", SetControlRole);
		L.RegFunction("SetTouchDirection", SetTouchDirection);
		L.RegFunction("SetFrozenTime", SetFrozenTime);
		L.RegFunction("LockTarget", LockTarget);
		L.RegFunction("UnlockTarget", UnlockTarget);
		L.RegFunction("StartAutoMove", StartAutoMove);
		L.RegFunction("StopAutoMove", StopAutoMove);
		L.RegFunction("StartAutoFight", StartAutoFight);
		L.RegFunction("StopAutoFight", StopAutoFight);
		L.RegFunction("StartIdleAutoPickup", StartIdleAutoPickup);
		L.RegFunction("StopIdleAutoPickup", StopIdleAutoPickup);
		L.RegFunction("StopAuto", StopAuto);
		L.RegFunction("ExecuteCallback", ExecuteCallback);
		L.RegFunction("ClearCallback", ClearCallback);
		L.RegFunction("DelayExecuteCallback", DelayExecuteCallback);
		L.RegFunction("ClearDelayExecuteCallback", ClearDelayExecuteCallback);
		L.RegFunction("Update", Update);
		L.RegFunction("IsLock", IsLock);
		L.RegFunction("MoveToMapPointFindPath", MoveToMapPointFindPath);
		L.RegFunction("MoveToMapPositionFindPath", MoveToMapPositionFindPath);
		L.RegFunction("MoveToPositionThenAttackTarget", MoveToPositionThenAttackTarget);
		L.RegFunction("MoveToPositionFindPath", MoveToPositionFindPath);
		L.RegFunction("MoveToDestinationFindPath", MoveToDestinationFindPath);
		L.RegFunction("AutoMoveToPosition", AutoMoveToPosition);
		L.RegFunction("CheckAutoMoveDest", CheckAutoMoveDest);
		L.RegFunction("OnRolePositionChanged", OnRolePositionChanged);
		L.RegFunction("OnRoleActionStart", OnRoleActionStart);
		L.RegFunction("OnRoleActionComplete", OnRoleActionComplete);
		// Lua builds a controller with RoleController.New(), which maps to the constructor
		// callback below and takes no arguments.
		L.RegFunction("New", _CreateGame_RoleController);
		// The __tostring metamethod lets tostring(controller) in Lua use ToLua's default string
		// conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// RegVar takes a getter and a setter. Fields registered with a null setter, such as
		// touchDirection or isAuto, can be read from Lua but have no Lua setter for assignment.
		L.RegVar("touchDown", get_touchDown, set_touchDown);
		L.RegVar("touchDirection", get_touchDirection, null);
		L.RegVar("controlRole", get_controlRole, null);
		L.RegVar("lockTarget", get_lockTarget, null);
		L.RegVar("lockTargetID", get_lockTargetID, null);
		L.RegVar("attackTarget", get_attackTarget, set_attackTarget);
		L.RegVar("isAuto", get_isAuto, null);
		L.RegVar("isAutoMove", get_isAutoMove, null);
		L.RegVar("isAutoFight", get_isAutoFight, null);
		L.RegVar("isAutoPickup", get_isAutoPickup, null);
		L.RegVar("callback", get_callback, set_callback);
		L.RegVar("useTouchTimesStopAuto", get_useTouchTimesStopAuto, set_useTouchTimesStopAuto);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback, which ahead-of-time platforms need for
	/// any function handed to the Lua runtime as a function pointer.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_RoleController(IntPtr L)
	{
		try
		{
			// lua_gettop returns how many values the caller passed. Only zero matches a
			// constructor, so RoleController.New(5) ends in the error branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.RoleController obj = new Game.RoleController();
				// PushObject wraps the new controller as Lua userdata, and returning 1 tells Lua
				// that one result was pushed.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// No constructor overload fits, so a Lua error naming the ctor is raised; the int
				// return only satisfies the callback signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleController.New");
			}
		}
		catch(Exception e)
		{
			// Converts any C# exception from the steps above into a Lua error, so the Lua caller
			// sees a normal error instead of an unhandled managed exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapMovePath(IntPtr L)
	{
		try
		{
			// CheckArgsCount raises a Lua error unless the stack holds exactly one value, the
			// controller itself; a call such as obj:GetMapMovePath(1) fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> raises a Lua error if index 1 is not a Game.RoleController, for
			// example when Lua uses a dot instead of a colon and the first value is missing.
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			
			List<Framework.MapPos> o = obj.GetMapMovePath();
			// PushSealed pushes the returned List<Framework.MapPos> to Lua as a single userdata
			// value. The list is handed over as one value, not converted element by element.
			ToLua.PushSealed<List<Framework.MapPos>>(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			// Argument-free wrappers like this one return 0, so Lua receives no results from the
			// call.
			obj.Enable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Disable(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.Disable();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetGame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ResetGame();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ResetRole();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ResetControl(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ResetControl();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddRole(IntPtr L)
	{
		try
		{
			// Two values are required: the controller at index 1 and the role at index 2.
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			// The role must be a Game.Role userdata; anything else raises a Lua error before
			// AddRole runs.
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.AddRole(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.RemoveRole(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleDead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.RoleDead(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetControlRole(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.SetControlRole(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTouchDirection(IntPtr L)
	{
		try
		{
			// SetTouchDirection has two C# overloads with the same count, so the branch is chosen
			// by the type of the value at index 2.
			int count = LuaDLL.lua_gettop(L);

			// The number test comes first, so any value that passes it goes to the float overload
			// and never reaches the ActionDirection branch; obj:SetTouchDirection(90) calls
			// SetTouchDirection(90f).
			if (count == 2 && TypeChecker.CheckTypes<float>(L, 2))
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				// lua_tonumber is enough here because the type was already checked; the double is
				// narrowed to float.
				float arg0 = (float)LuaDLL.lua_tonumber(L, 2);
				obj.SetTouchDirection(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<Framework.ActionDirection >(L, 2))
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				// ToObject returns the boxed value, and the cast unboxes it to the enum; the
				// CheckTypes call above already confirmed the type.
				Framework.ActionDirection arg0 = (Framework.ActionDirection)ToLua.ToObject(L, 2);
				obj.SetTouchDirection(arg0);
				return 0;
			}
			else
			{
				// Reached with a wrong count or with a second value that is neither a number nor
				// an ActionDirection.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.SetTouchDirection");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetFrozenTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and returns a double, which is
			// narrowed to float for SetFrozenTime.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.SetFrozenTime(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int LockTarget(IntPtr L)
	{
		try
		{
			// The overload is picked by count alone: 2 passes only the role, 3 adds one flag, 4
			// adds two. The values are not tested against other overloads, so a wrong type at a
			// given count fails in that branch instead of falling through.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				obj.LockTarget(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				// luaL_checkboolean raises a Lua error unless the value is a real boolean, so
				// obj:LockTarget(role, 1) fails here.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.LockTarget(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.LockTarget(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.LockTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UnlockTarget(IntPtr L)
	{
		try
		{
			// Counts 1, 2 and 3 map to UnlockTarget with zero, one or two booleans. Each longer
			// form keeps the earlier arguments at the same positions.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				obj.UnlockTarget();
				return 0;
			}
			else if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.UnlockTarget(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.UnlockTarget(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.UnlockTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartAutoMove(IntPtr L)
	{
		try
		{
			// Exactly three values: the controller, a list of move nodes and a destination
			// position.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			// The non-generic CheckObject is given the closed generic list type, and a value of
			// any other type raises a Lua error.
			List<Game.MapMoveNode> arg0 = (List<Game.MapMoveNode>)ToLua.CheckObject(L, 2, typeof(List<Game.MapMoveNode>));
			// StackTraits<MapPos>.Check reads a Framework.MapPos from index 3 through the
			// conversion ToLua has registered for that type.
			Framework.MapPos arg1 = StackTraits<Framework.MapPos>.Check(L, 3);
			obj.StartAutoMove(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAutoMove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StopAutoMove();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartAutoFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StartAutoFight();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAutoFight(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StopAutoFight();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartIdleAutoPickup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StartIdleAutoPickup();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopIdleAutoPickup(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StopIdleAutoPickup();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StopAuto(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.StopAuto();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ExecuteCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ExecuteCallback();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ClearCallback();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int DelayExecuteCallback(IntPtr L)
	{
		try
		{
			// Called as obj:DelayExecuteCallback() the parameterless overload runs; called with
			// one more number it runs the float overload.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				obj.DelayExecuteCallback();
				return 0;
			}
			else if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				// The delay is read as a double and narrowed to float.
				float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
				obj.DelayExecuteCallback(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.DelayExecuteCallback");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearDelayExecuteCallback(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.ClearDelayExecuteCallback();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			// Update takes exactly one number after the controller, narrowed from double to float
			// before the call.
			ToLua.CheckArgsCount(L, 2);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int IsLock(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			
			bool o = obj.IsLock();
			// The C# bool is pushed as a Lua boolean, and returning 1 reports that single result.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToMapPointFindPath(IntPtr L)
	{
		try
		{
			// Count 2 passes only the map id; count 3 adds a completion callback at index 4's
			// predecessor position, index 3.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				// The Lua number is cast to int, which truncates toward zero, so 12.9 becomes 12
				// and -2.5 becomes -2.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.MoveToMapPointFindPath(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				// CheckDelegate wraps the Lua function at index 3 as a System.Action. A value that
				// is not a function raises a Lua error.
				System.Action arg1 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 3);
				obj.MoveToMapPointFindPath(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.MoveToMapPointFindPath");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToMapPositionFindPath(IntPtr L)
	{
		try
		{
			// Counts 3, 4 and 5 select overloads that each append one trailing argument: map id
			// and position, then an int, then a System.Action.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos arg1 = StackTraits<Framework.MapPos>.Check(L, 3);
				obj.MoveToMapPositionFindPath(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos arg1 = StackTraits<Framework.MapPos>.Check(L, 3);
				// The extra int at index 4 is truncated from the Lua number in the same way as the
				// map id at index 2.
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.MoveToMapPositionFindPath(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos arg1 = StackTraits<Framework.MapPos>.Check(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				obj.MoveToMapPositionFindPath(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.MoveToMapPositionFindPath");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToPositionThenAttackTarget(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Count 3 passes a position and an int; count 4 adds a boolean that luaL_checkboolean
			// requires to be a real boolean.
			if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.MoveToPositionThenAttackTarget(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.MoveToPositionThenAttackTarget(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.MoveToPositionThenAttackTarget");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToPositionFindPath(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Counts 2 to 4 select overloads taking the position alone, then an int, then a
			// completion callback as well.
			if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				obj.MoveToPositionFindPath(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.MoveToPositionFindPath(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Action arg2 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 4);
				obj.MoveToPositionFindPath(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.MoveToPositionFindPath");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveToDestinationFindPath(IntPtr L)
	{
		try
		{
			// No destination is passed from Lua here; MoveToDestinationFindPath takes no arguments
			// after the controller.
			ToLua.CheckArgsCount(L, 1);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			obj.MoveToDestinationFindPath();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AutoMoveToPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The optional boolean at index 3 is the only difference between the two
			// AutoMoveToPosition forms.
			if (count == 2)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				obj.AutoMoveToPosition(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
				Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.AutoMoveToPosition(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleController.AutoMoveToPosition");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckAutoMoveDest(IntPtr L)
	{
		try
		{
			// Exactly four values: the controller followed by three numbers. Each number is
			// truncated to int, so 3.7 becomes 3 before CheckAutoMoveDest sees it.
			ToLua.CheckArgsCount(L, 4);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			
			bool o = obj.CheckAutoMoveDest(arg0, arg1, arg2);
			// The boolean result is pushed back as a single Lua boolean.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRolePositionChanged(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			// ToLua.ToVector2 reads the value at index 3 as a UnityEngine.Vector2; unlike the
			// CheckObject calls it is a To read, not a Check.
			UnityEngine.Vector2 arg1 = ToLua.ToVector2(L, 3);
			obj.OnRolePositionChanged(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRoleActionStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			// CheckObject accepts any object implementing Game.IRoleAction, so concrete action
			// types can be passed from Lua.
			Game.IRoleAction arg1 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 3);
			obj.OnRoleActionStart(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int OnRoleActionComplete(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.RoleController obj = (Game.RoleController)ToLua.CheckObject<Game.RoleController>(L, 1);
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			// Same argument shape as OnRoleActionStart: the controller, the role, then the action.
			Game.IRoleAction arg1 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 3);
			obj.OnRoleActionComplete(arg0, arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchDown(IntPtr L)
	{
		// o is declared before the try so the catch block can pass whatever was read from index 1
		// to toluaL_exception together with a message naming the field.
		object o = null;

		try
		{
			// ToObject does no type check. If index 1 holds nil, the cast gives null and reading
			// the field throws, which ends in the catch block below.
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			bool ret = obj.touchDown;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception receives the object read from index 1 and the field-specific nil
			// message along with the exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchDirection(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			Framework.ActionDirection ret = obj.touchDirection;
			// ToLua.Push pushes the ActionDirection enum value. That pushed value is the kind the
			// second SetTouchDirection branch reads back with ToObject.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchDirection on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_controlRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			Game.Role ret = obj.controlRole;
			// PushObject pushes the role the field currently holds as userdata for Lua.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index controlRole on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			Game.Role ret = obj.lockTarget;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_lockTargetID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			int ret = obj.lockTargetID;
			// lockTargetID is pushed as a Lua integer, not as a float number.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lockTargetID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attackTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			Game.Role ret = obj.attackTarget;
			// attackTarget, unlike lockTarget, also has a setter registered, so Lua can both read
			// and replace it.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attackTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAuto(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			// isAuto and the three flags after it are read-only from Lua; only their current
			// values are pushed.
			bool ret = obj.isAuto;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAuto on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoMove(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			bool ret = obj.isAutoMove;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoMove on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoFight(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			bool ret = obj.isAutoFight;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoFight on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isAutoPickup(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			bool ret = obj.isAutoPickup;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAutoPickup on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_callback(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			System.Action ret = obj.callback;
			// ToLua.Push hands the stored System.Action delegate back to Lua.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useTouchTimesStopAuto(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleController obj = (Game.RoleController)o;
			// Pushes the current flag as a Lua boolean; set_useTouchTimesStopAuto further below
			// writes the same field.
			bool ret = obj.useTouchTimesStopAuto;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useTouchTimesStopAuto on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_touchDown(IntPtr L)
	{
		// Setters follow the getter pattern, with the controller at index 1 and the new value at
		// index 2; obj is kept outside the try for the catch block's message.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.RoleController o = (Game.RoleController)obj;
			// Assigning a non-boolean, as in controller.touchDown = 1, raises a Lua error here
			// before the field is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.touchDown = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index touchDown on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attackTarget(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.RoleController o = (Game.RoleController)obj;
			// The new value must pass the Game.Role check before it is written directly into
			// attackTarget.
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			o.attackTarget = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_callback(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.RoleController o = (Game.RoleController)obj;
			// The Lua function at index 2 is wrapped as a System.Action and replaces whatever
			// delegate the callback field held, without combining with it.
			System.Action arg0 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 2);
			o.callback = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index callback on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useTouchTimesStopAuto(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			Game.RoleController o = (Game.RoleController)obj;
			// The value must be a real Lua boolean; otherwise luaL_checkboolean raises an error
			// and the field keeps its old value.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			o.useTouchTimesStopAuto = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index useTouchTimesStopAuto on a nil value");
		}
	}
}
