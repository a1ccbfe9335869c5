/*
 * Exposes Game.RoleData to Lua through the ToLua binding layer. Register declares a Lua class with
 * a constructor, a set of instance methods and a long list of properties, and each entry points to
 * one static callback in this class. Every callback reads its arguments from the Lua stack passed
 * in as L, converts them to C# types, calls the matching RoleData member, and pushes any result
 * back. It returns the count of values it pushed. Methods check the receiver with CheckObject and
 * a fixed argument count, while property accessors fetch it with ToObject and a cast. Any
 * exception becomes a Lua error, and Register must run against a LuaState before Lua code can use
 * any of these names.
 */
using System;
using UnityEngine;
using LuaInterface;
/// <summary>
/// Holds no fields or instance state. Every member is a static callback that works only on the Lua
/// stack it is given and on the RoleData object found there.
/// </summary>
public class Game_RoleDataWrap
{
	/// <summary>
	/// Binds each callback below to a name inside a Lua class for Game.RoleData. The RegFunction
	/// and RegVar calls can come in any order among themselves, but they must all sit between
	/// BeginClass and EndClass, because those two calls open and close the class table that the
	/// registrations are written into. To expose a new member, write its callback and add one line
	/// here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passes System.Object as the base type for the Lua class. Lookups that miss on this class
		// therefore go to the object class table, not to any other C# base.
		L.BeginClass(typeof(Game.RoleData), typeof(System.Object));
		// Each RegFunction maps a Lua-visible name to a static callback. Lua calls these with
		// colon syntax, as in role:Init(), so the RoleData itself arrives in stack slot 1 and
		// counts toward the argument total that each callback checks.
		L.RegFunction("SetSkillSkinResID", SetSkillSkinResID);
		L.RegFunction("OnAdd", OnAdd);
		L.RegFunction("OnRemove", OnRemove);
		L.RegFunction("Init", Init);
		L.RegFunction("Update", Update);
		L.RegFunction("IsInState", IsInState);
		L.RegFunction("CanSetState", CanSetState);
		L.RegFunction("SetState", SetState);
		L.RegFunction("CanCancelState", CanCancelState);
		L.RegFunction("CancelState", CancelState);
		L.RegFunction("IsIdleState", IsIdleState);
		L.RegFunction("GetActionTime", GetActionTime);
		L.RegFunction("AddBuff", AddBuff);
		L.RegFunction("RemoveBuff", RemoveBuff);
		L.RegFunction("GetBuffByID", GetBuffByID);
		L.RegFunction("GetBuffByKindType", GetBuffByKindType);
		L.RegFunction("HasBuffByID", HasBuffByID);
		L.RegFunction("HasBuffByKindType", HasBuffByKindType);
		L.RegFunction("AddEnhanceCFG", AddEnhanceCFG);
		L.RegFunction("GetSkillResEffBySkillID", GetSkillResEffBySkillID);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("OnPoolGet", OnPoolGet);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("OnPoolDispose", OnPoolDispose);
		// "New" is the Lua-side constructor. It is called on the class, as RoleData.New(), and
		// takes no arguments.
		L.RegFunction("New", _CreateGame_RoleData);
		// Uses ToLua's shared op_ToString for the __tostring metamethod, so tostring(role) in Lua
		// runs through that helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// RegVar pairs a getter with a setter. Reading role.id in Lua runs get_id, and assigning
		// to role.id runs set_id.
		L.RegVar("id", get_id, set_id);
		L.RegVar("type", get_type, set_type);
		// type and type_int are registered as separate properties. The first exchanges a
		// Game.EnumSpriteType value through ToLua's enum push and check, and the second exchanges
		// a plain Lua number. The same pairing appears for enterType, direction, spriteState and
		// clickState.
		L.RegVar("type_int", get_type_int, set_type_int);
		// A null setter makes the property read-only from Lua, since no callback exists for an
		// assignment to reach. sortingIndex and clickSortingIndex can only be read.
		L.RegVar("sortingIndex", get_sortingIndex, null);
		L.RegVar("clickSortingIndex", get_clickSortingIndex, null);
		L.RegVar("enterType", get_enterType, set_enterType);
		L.RegVar("enterType_int", get_enterType_int, set_enterType_int);
		L.RegVar("delayEnter", get_delayEnter, set_delayEnter);
		L.RegVar("delayTime", get_delayTime, set_delayTime);
		L.RegVar("enterTime", get_enterTime, set_enterTime);
		// state, lastState and lastNoneEmptyState have no setter. Lua can only reach the role's
		// state through the SetState and CancelState functions registered above.
		L.RegVar("state", get_state, null);
		L.RegVar("lastState", get_lastState, null);
		L.RegVar("lastNoneEmptyState", get_lastNoneEmptyState, null);
		L.RegVar("avatar", get_avatar, set_avatar);
		L.RegVar("direction", get_direction, set_direction);
		L.RegVar("direction_int", get_direction_int, set_direction_int);
		// position, destPosition and realPosition all carry a Framework.MapPos. Their accessors
		// use ToLua.PushValue and StackTraits<MapPos>.Check instead of PushObject and CheckObject.
		L.RegVar("position", get_position, set_position);
		L.RegVar("destPosition", get_destPosition, set_destPosition);
		L.RegVar("realPosition", get_realPosition, set_realPosition);
		L.RegVar("spriteState", get_spriteState, set_spriteState);
		L.RegVar("spriteState_int", get_spriteState_int, set_spriteState_int);
		L.RegVar("clickState", get_clickState, set_clickState);
		L.RegVar("clickState_int", get_clickState_int, set_clickState_int);
		// Lua can both read and replace each whole dictionary through these accessors. Buffs can
		// also be touched through AddBuff and RemoveBuff.
		L.RegVar("buffDict", get_buffDict, set_buffDict);
		L.RegVar("skillEnhanceDict", get_skillEnhanceDict, set_skillEnhanceDict);
		// HPMax and HPCur are 64-bit integers in C# but travel as Lua numbers, which are doubles.
		// SHMax and SHCur are 32-bit and travel through lua_pushinteger.
		L.RegVar("HPMax", get_HPMax, set_HPMax);
		L.RegVar("HPCur", get_HPCur, set_HPCur);
		L.RegVar("SHMax", get_SHMax, set_SHMax);
		L.RegVar("SHCur", get_SHCur, set_SHCur);
		L.RegVar("cishaSkin", get_cishaSkin, set_cishaSkin);
		L.RegVar("banyueSkin", get_banyueSkin, set_banyueSkin);
		L.RegVar("liehuoSkin", get_liehuoSkin, set_liehuoSkin);
		L.RegVar("qinlongSkin", get_qinlongSkin, set_qinlongSkin);
		L.RegVar("zhuriSkin", get_zhuriSkin, set_zhuriSkin);
		L.RegVar("shiduSkin", get_shiduSkin, set_shiduSkin);
		L.RegVar("camp", get_camp, set_camp);
		L.RegVar("name", get_name, set_name);
		L.RegVar("nameColor", get_nameColor, set_nameColor);
		L.RegVar("avatarVisible", get_avatarVisible, set_avatarVisible);
		L.RegVar("skillEffectVisible", get_skillEffectVisible, set_skillEffectVisible);
		L.RegVar("shadowVisible", get_shadowVisible, set_shadowVisible);
		L.RegVar("ownerID", get_ownerID, set_ownerID);
		L.RegVar("scale", get_scale, set_scale);
		L.RegVar("realScale", get_realScale, null);
		L.RegVar("moveTime", get_moveTime, set_moveTime);
		L.RegVar("beFlyTime", get_beFlyTime, set_beFlyTime);
		L.RegVar("prepareTime", get_prepareTime, set_prepareTime);
		L.RegVar("moveFrame", get_moveFrame, set_moveFrame);
		// Every property from isAlive to the end of the list is read-only. Each getter reads the
		// RoleData member and pushes a bool or an int.
		L.RegVar("isAlive", get_isAlive, null);
		L.RegVar("canClick", get_canClick, null);
		L.RegVar("isMyRole", get_isMyRole, null);
		L.RegVar("isPerson", get_isPerson, null);
		L.RegVar("isPet", get_isPet, null);
		L.RegVar("isMars", get_isMars, null);
		L.RegVar("isMonster", get_isMonster, null);
		L.RegVar("isNPC", get_isNPC, null);
		L.RegVar("isDrop", get_isDrop, null);
		L.RegVar("isTrap", get_isTrap, null);
		L.RegVar("isDeco", get_isDeco, null);
		L.RegVar("isRole", get_isRole, null);
		L.RegVar("isNotPersonRole", get_isNotPersonRole, null);
		L.RegVar("isEnemy", get_isEnemy, null);
		L.RegVar("isDecoration", get_isDecoration, null);
		L.RegVar("touchable", get_touchable, null);
		L.RegVar("canSelect", get_canSelect, null);
		L.RegVar("isMyCamp", get_isMyCamp, null);
		L.RegVar("roleOwnerID", get_roleOwnerID, null);
		L.RegVar("prepareAction", get_prepareAction, null);
		L.RegVar("idleAction", get_idleAction, null);
		L.RegVar("moveAction", get_moveAction, null);
		L.RegVar("beAttackAction", get_beAttackAction, null);
		L.RegVar("beCrashAction", get_beCrashAction, null);
		L.RegVar("beFly", get_beFly, null);
		L.RegVar("canPlayBeAttackAction", get_canPlayBeAttackAction, null);
		L.RegVar("canPlayPrepareAction", get_canPlayPrepareAction, null);
		L.RegVar("canBeAutoFightTarget", get_canBeAutoFightTarget, null);
		// Closes the class opened by BeginClass. A registration placed after this line would not
		// be part of the RoleData class table.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as callable from native code. Ahead-of-time compiled
	/// Unity builds need this before a static method can be handed to the Lua runtime as a C
	/// function pointer, so every callback below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_RoleData(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of values on the stack, which for this call is the
			// number of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the zero-argument form is supported. RoleData.New() builds an object, while
			// RoleData.New(5) or any other argument count reaches the else branch.
			if (count == 0)
			{
				Game.RoleData obj = new Game.RoleData();
				// Wraps the new object as Lua userdata and leaves it on the stack. Returning 1
				// tells Lua that one result was produced.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message instead of producing a value. The return
				// only satisfies the C# signature.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleData.New");
			}
		}
		catch (Exception e)
		{
			// Catches any C# exception, including one thrown by the RoleData constructor, and
			// converts it into a Lua error so it does not unwind through native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Bridges role:SetSkillSkinResID(a, b, c, d, e, f), which takes the receiver plus six numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetSkillSkinResID(IntPtr L)
	{
		try
		{
			// The count of 7 includes the receiver. With dot syntax and six numbers the count is
			// 6, so the call fails here before any conversion happens.
			ToLua.CheckArgsCount(L, 7);
			// CheckObject<Game.RoleData> verifies that slot 1 holds a RoleData and raises a Lua
			// type error otherwise.
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			// luaL_checknumber raises an error for a non-number and returns a double. The int cast
			// truncates toward zero, so 12.9 becomes 12 and -12.9 becomes -12. The five arguments
			// that follow are converted the same way.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			System.Int32 arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			System.Int32 arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			// Returns 0 because this wrapper pushes nothing, so the Lua call evaluates to no
			// values.
			obj.SetSkillSkinResID(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:OnAdd(). The count of 1 is only the receiver. OnRemove, Init, Reset, Dispose
	/// and the three pool callbacks below have the same shape and push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnAdd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.OnAdd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:OnRemove(). An extra argument, as in role:OnRemove(true), makes the count 2,
	/// and CheckArgsCount rejects it instead of ignoring it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnRemove(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.OnRemove();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:Init(). Like the other zero-argument wrappers it returns 0, so local r =
	/// role:Init() leaves r nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.Init();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:Update(dt) and requires exactly one number after the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			// The Lua number is a double and is narrowed to float here. Values with more precision
			// than a float are rounded to the nearest float before RoleData.Update sees them.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// role:IsInState(s) expects s to convert to a Game.RoleActionState, such as the value read
	/// from role.state. It pushes the bool answer back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsInState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			// CheckObject with the enum type converts the Lua value in slot 2 and raises an error
			// when it cannot. The cast then unboxes the returned object into the enum.
			Game.RoleActionState arg0 = (Game.RoleActionState)ToLua.CheckObject(L, 2, typeof(Game.RoleActionState));
			bool o = obj.IsInState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles its arguments the same way as IsInState. The bool from RoleData.CanSetState is
	/// pushed with lua_pushboolean, so Lua receives true or false, never nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CanSetState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.RoleActionState arg0 = (Game.RoleActionState)ToLua.CheckObject(L, 2, typeof(Game.RoleActionState));
			bool o = obj.CanSetState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs RoleData.SetState and returns its bool to Lua, so Lua code can branch on the call
	/// directly, as in if role:SetState(s) then.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.RoleActionState arg0 = (Game.RoleActionState)ToLua.CheckObject(L, 2, typeof(Game.RoleActionState));
			bool o = obj.SetState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a RoleActionState in slot 2, like CanSetState, and hands back the bool from
	/// RoleData.CanCancelState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CanCancelState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.RoleActionState arg0 = (Game.RoleActionState)ToLua.CheckObject(L, 2, typeof(Game.RoleActionState));
			bool o = obj.CanCancelState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs RoleData.CancelState with the checked state and pushes its bool result. The count check
	/// requires exactly the receiver and one state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CancelState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.RoleActionState arg0 = (Game.RoleActionState)ToLua.CheckObject(L, 2, typeof(Game.RoleActionState));
			bool o = obj.CancelState(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and pushes the bool from RoleData.IsIdleState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsIdleState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			bool o = obj.IsIdleState();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one number, truncated to int, so 2.5 reaches GetActionTime as 2. The float result is
	/// pushed with lua_pushnumber and widens to a double without loss.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetActionTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			float o = obj.GetActionTime(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// role:AddBuff(a, b) takes two numbers, each truncated to int. It pushes the returned
	/// Game.BuffVo as userdata with PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			Game.BuffVo o = obj.AddBuff(arg0, arg1);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:RemoveBuff(id) and pushes the BuffVo that RoleData.RemoveBuff returns, using
	/// PushObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.BuffVo o = obj.RemoveBuff(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up a buff by an integer id. The BuffVo result goes back through PushObject, as in
	/// AddBuff.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBuffByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.BuffVo o = obj.GetBuffByID(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Converts slot 2 to Game.EnumBuffKind with CheckObject and that enum type, rather than
	/// luaL_checknumber as in GetBuffByID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetBuffByKindType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.EnumBuffKind arg0 = (Game.EnumBuffKind)ToLua.CheckObject(L, 2, typeof(Game.EnumBuffKind));
			Game.BuffVo o = obj.GetBuffByKindType(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bool counterpart of GetBuffByID. Lua gets true or false from RoleData.HasBuffByID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasBuffByID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasBuffByID(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The bool counterpart of GetBuffByKindType, using the same EnumBuffKind conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int HasBuffByKindType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			Game.EnumBuffKind arg0 = (Game.EnumBuffKind)ToLua.CheckObject(L, 2, typeof(Game.EnumBuffKind));
			bool o = obj.HasBuffByKindType(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// role:AddEnhanceCFG(a, b) takes two numbers truncated to int. Nothing is pushed, so the call
	/// yields no values in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int AddEnhanceCFG(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.AddEnhanceCFG(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes one truncated int and pushes the int result with lua_pushinteger, the same push the
	/// int properties use.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetSkillResEffBySkillID(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int o = obj.GetSkillResEffBySkillID(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:Reset() and accepts no arguments beyond the receiver.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:Dispose(). This wrapper does nothing to the Lua userdata itself, which Lua
	/// code may still hold after the call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnPoolGet, OnPoolReset and OnPoolDispose are exposed like the other no-argument calls, so
	/// Lua code can call these hooks on a RoleData directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolGet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.OnPoolGet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:OnPoolReset() and accepts only the receiver slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolReset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards role:OnPoolDispose() and accepts only the receiver slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolDispose(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleData obj = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 1);
			obj.OnPoolDispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All property getters follow one pattern. Lua's index lookup calls them with the RoleData in
	/// slot 1, and they read the member, push it and return 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Declared outside the try block so the catch block can pass whatever was read from slot 1
		// into toluaL_exception.
		object o = null;

		try
		{
			// ToObject does no type check. If slot 1 holds something other than a RoleData, the
			// cast on the next line throws. If it yields null, reading obj.id throws. Both paths
			// end in the catch.
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.id;
			// The Int32 id goes back through lua_pushinteger.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passes the object from slot 1 along with a nil-indexing message. toluaL_exception
			// can then report "attempt to index id on a nil value" when no object was found,
			// instead of only the raw C# exception.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// ToLua.Push sends the EnumSpriteType through ToLua's enum path. By contrast, get_type_int
	/// pushes a plain integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteType ret = obj.type;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	/// <summary>
	/// type_int goes through lua_pushinteger, so Lua gets an ordinary number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_type_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.type_int;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type_int on a nil value");
		}
	}

	/// <summary>
	/// Backs a read-only property. This getter is the only accessor registered for sortingIndex.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_sortingIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.sortingIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingIndex on a nil value");
		}
	}

	/// <summary>
	/// Read-only like sortingIndex. It pushes the int with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_clickSortingIndex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.clickSortingIndex;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickSortingIndex on a nil value");
		}
	}

	/// <summary>
	/// Pushes a Game.EnumSpriteEnter through ToLua.Push. enterType_int has its own integer getter
	/// below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteEnter ret = obj.enterType;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterType on a nil value");
		}
	}

	/// <summary>
	/// Integer getter for enterType_int, pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enterType_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.enterType_int;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterType_int on a nil value");
		}
	}

	/// <summary>
	/// Pushes a real Lua boolean. set_delayEnter likewise requires a boolean on assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_delayEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.delayEnter;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delayEnter on a nil value");
		}
	}

	/// <summary>
	/// delayTime is a float and widens exactly to the double that lua_pushnumber takes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_delayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.delayTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delayTime on a nil value");
		}
	}

	/// <summary>
	/// enterTime is already a double, so Lua reads it with no conversion. set_enterTime also stores
	/// the Lua number without a cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_enterTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Double ret = obj.enterTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterTime on a nil value");
		}
	}

	/// <summary>
	/// Read-only state getter. The RoleActionState it pushes is the kind of value that IsInState,
	/// SetState and the other state functions accept in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_state(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.RoleActionState ret = obj.state;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index state on a nil value");
		}
	}

	/// <summary>
	/// Read-only, pushed the same way as state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lastState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.RoleActionState ret = obj.lastState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastState on a nil value");
		}
	}

	/// <summary>
	/// Read-only, pushed the same way as state.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_lastNoneEmptyState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.RoleActionState ret = obj.lastNoneEmptyState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lastNoneEmptyState on a nil value");
		}
	}

	/// <summary>
	/// Pushes the Game.RoleAvatar with PushObject. A handle obtained here passes the
	/// CheckObject&lt;Game.RoleAvatar&gt; test in set_avatar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_avatar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.RoleAvatar ret = obj.avatar;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatar on a nil value");
		}
	}

	/// <summary>
	/// Pushes a Framework.ActionDirection through the enum path. direction_int below has its own
	/// integer getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.ActionDirection ret = obj.direction;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_direction_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.direction_int;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction_int on a nil value");
		}
	}

	/// <summary>
	/// PushValue is ToLua's value-type push. All three MapPos getters use it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos ret = obj.position;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	/// <summary>
	/// Handles the MapPos the same way as get_position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_destPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos ret = obj.destPosition;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destPosition on a nil value");
		}
	}

	/// <summary>
	/// Handles the MapPos the same way as get_position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_realPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos ret = obj.realPosition;
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realPosition on a nil value");
		}
	}

	/// <summary>
	/// Enum push of EnumSpriteState. spriteState_int has its own integer getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spriteState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteState ret = obj.spriteState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_spriteState_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.spriteState_int;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteState_int on a nil value");
		}
	}

	/// <summary>
	/// Enum push of EnumClickState. clickState_int has its own integer getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_clickState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumClickState ret = obj.clickState;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickState on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_clickState_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.clickState_int;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickState_int on a nil value");
		}
	}

	/// <summary>
	/// PushSealed pushes the dictionary under its exact Dictionary&lt;int, BuffVo&gt; type, without
	/// looking for a derived type. Lua gets a userdata, not a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_buffDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Collections.Generic.Dictionary<System.Int32, Game.BuffVo> ret = obj.buffDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffDict on a nil value");
		}
	}

	/// <summary>
	/// Uses the same PushSealed handling for the Dictionary&lt;int, SkillEnhanceCFG&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillEnhanceDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Collections.Generic.Dictionary<System.Int32, Game.SkillEnhanceCFG> ret = obj.skillEnhanceDict;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillEnhanceDict on a nil value");
		}
	}

	/// <summary>
	/// HPMax is a long pushed with lua_pushnumber, so it becomes a double. Integers up to 2^53,
	/// which is 9007199254740992, survive exactly, and larger magnitudes round to the nearest
	/// representable double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HPMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			long ret = obj.HPMax;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPMax on a nil value");
		}
	}

	/// <summary>
	/// Uses the same long-to-double conversion as get_HPMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HPCur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			long ret = obj.HPCur;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPCur on a nil value");
		}
	}

	/// <summary>
	/// SHMax is an Int32 and uses lua_pushinteger, unlike the long HP values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SHMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.SHMax;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SHMax on a nil value");
		}
	}

	/// <summary>
	/// An Int32 pushed the same way as SHMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_SHCur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.SHCur;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SHCur on a nil value");
		}
	}

	/// <summary>
	/// The six skin properties, from cishaSkin to shiduSkin, are plain ints. They go out with
	/// lua_pushinteger and come in through a truncating luaL_checknumber cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_cishaSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.cishaSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cishaSkin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_banyueSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.banyueSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index banyueSkin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_liehuoSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.liehuoSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index liehuoSkin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_qinlongSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.qinlongSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qinlongSkin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_zhuriSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.zhuriSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zhuriSkin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shiduSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int ret = obj.shiduSkin;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shiduSkin on a nil value");
		}
	}

	/// <summary>
	/// camp is an Int32 pushed with lua_pushinteger. isMyCamp further down is a separate, read-only
	/// bool.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_camp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.camp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camp on a nil value");
		}
	}

	/// <summary>
	/// lua_pushstring converts the C# string into a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// nameColor is a uint sent through lua_pushnumber. A double holds every uint exactly, so
	/// 4294967295 reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_nameColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			uint ret = obj.nameColor;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameColor on a nil value");
		}
	}

	/// <summary>
	/// The three visibility flags are bools, exchanged as real Lua booleans in both directions.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_avatarVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.avatarVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarVisible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_skillEffectVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.skillEffectVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillEffectVisible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shadowVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.shadowVisible;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowVisible on a nil value");
		}
	}

	/// <summary>
	/// ownerID is a settable Int32. roleOwnerID further down is a separate Int32 with only a
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ownerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.ownerID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerID on a nil value");
		}
	}

	/// <summary>
	/// scale has a setter. realScale below has only this kind of getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.scale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	/// <summary>
	/// A read-only float, widened exactly to a double by lua_pushnumber.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_realScale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.realScale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realScale on a nil value");
		}
	}

	/// <summary>
	/// moveTime is a float pushed as a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.moveTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTime on a nil value");
		}
	}

	/// <summary>
	/// beFlyTime is a settable float. The separate bool beFly below is read-only.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beFlyTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.beFlyTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFlyTime on a nil value");
		}
	}

	/// <summary>
	/// prepareTime is a float pushed as a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prepareTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float ret = obj.prepareTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prepareTime on a nil value");
		}
	}

	/// <summary>
	/// moveFrame is an Int32 pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.moveFrame;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveFrame on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool. Like the other is and can flags registered after it, it has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isAlive(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isAlive;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAlive on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canClick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.canClick;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canClick on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMyRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isMyRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPerson(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isPerson;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPerson on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isPet;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMars(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isMars;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMars on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMonster(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isMonster;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMonster on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isNPC(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isNPC;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNPC on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDrop(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isDrop;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDrop on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isTrap(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isTrap;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isTrap on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDeco(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isDeco;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDeco on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool. isNotPersonRole below has its own getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isRole on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isNotPersonRole(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isNotPersonRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isNotPersonRole on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool pushed with lua_pushboolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isEnemy(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isEnemy;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isEnemy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isDecoration(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isDecoration;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isDecoration on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_touchable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.touchable;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchable on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.canSelect;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canSelect on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool, separate from the Int32 camp property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_isMyCamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.isMyCamp;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMyCamp on a nil value");
		}
	}

	/// <summary>
	/// A read-only Int32, separate from the settable ownerID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_roleOwnerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.roleOwnerID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleOwnerID on a nil value");
		}
	}

	/// <summary>
	/// prepareAction and the action ids after it are read-only Int32 values pushed with
	/// lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_prepareAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.prepareAction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prepareAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_idleAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.idleAction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idleAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.moveAction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beAttackAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.beAttackAction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beAttackAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beCrashAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 ret = obj.beCrashAction;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beCrashAction on a nil value");
		}
	}

	/// <summary>
	/// A read-only bool, separate from the float beFlyTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beFly(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.beFly;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFly on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canPlayBeAttackAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.canPlayBeAttackAction;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canPlayBeAttackAction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canPlayPrepareAction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.canPlayPrepareAction;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canPlayPrepareAction on a nil value");
		}
	}

	/// <summary>
	/// The last getter. It is read-only and pushes a bool like the flags above.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canBeAutoFightTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool ret = obj.canBeAutoFightTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canBeAutoFightTarget on a nil value");
		}
	}

	/// <summary>
	/// All setters follow one pattern. An assignment such as role.id = v arrives with the RoleData
	/// in slot 1 and v in slot 2. The setter converts slot 2, assigns it, and returns 0 because an
	/// assignment yields nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			// As in the getters, ToObject fetches the receiver without a type check, so a wrong or
			// missing object surfaces as an exception in the catch below.
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			// A non-number raises a Lua error. A number such as 7.8 is truncated to 7 before it is
			// stored.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same nil-index message as get_id, so a failure while assigning reads the
			// same as one while reading.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Converts slot 2 to EnumSpriteType with CheckObject and unboxes it through the cast. An
	/// unconvertible value raises an error before obj.type is touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteType arg0 = (Game.EnumSpriteType)ToLua.CheckObject(L, 2, typeof(Game.EnumSpriteType));
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	/// <summary>
	/// Accepts a plain Lua number, truncated to int, instead of an EnumSpriteType value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_type_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.type_int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type_int on a nil value");
		}
	}

	/// <summary>
	/// Uses the same enum conversion as set_type, here for EnumSpriteEnter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enterType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteEnter arg0 = (Game.EnumSpriteEnter)ToLua.CheckObject(L, 2, typeof(Game.EnumSpriteEnter));
			obj.enterType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterType on a nil value");
		}
	}

	/// <summary>
	/// The integer form. Both 3.0 and 3.9 store 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enterType_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.enterType_int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterType_int on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean accepts only a Lua boolean, so assigning nil or 0 to delayEnter raises an
	/// error instead of storing false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_delayEnter(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.delayEnter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delayEnter on a nil value");
		}
	}

	/// <summary>
	/// Narrows the Lua double to float before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_delayTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.delayTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index delayTime on a nil value");
		}
	}

	/// <summary>
	/// Uses no cast, because enterTime is a double and matches the result of luaL_checknumber
	/// exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_enterTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Double arg0 = LuaDLL.luaL_checknumber(L, 2);
			obj.enterTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterTime on a nil value");
		}
	}

	/// <summary>
	/// CheckObject&lt;Game.RoleAvatar&gt; requires slot 2 to hold a RoleAvatar and raises an error
	/// for a value of another C# type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_avatar(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.RoleAvatar arg0 = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 2);
			obj.avatar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatar on a nil value");
		}
	}

	/// <summary>
	/// Uses the enum conversion for Framework.ActionDirection, as in set_type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_direction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.ActionDirection arg0 = (Framework.ActionDirection)ToLua.CheckObject(L, 2, typeof(Framework.ActionDirection));
			obj.direction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction on a nil value");
		}
	}

	/// <summary>
	/// The integer form. Fractions truncate toward zero, so -1.5 stores -1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_direction_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.direction_int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index direction_int on a nil value");
		}
	}

	/// <summary>
	/// StackTraits&lt;MapPos&gt;.Check reads and validates a MapPos from slot 2. The destPosition
	/// and realPosition setters make the same call.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	/// <summary>
	/// Uses the same MapPos check as set_position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_destPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
			obj.destPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index destPosition on a nil value");
		}
	}

	/// <summary>
	/// Uses the same MapPos check as set_position.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_realPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Framework.MapPos arg0 = StackTraits<Framework.MapPos>.Check(L, 2);
			obj.realPosition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index realPosition on a nil value");
		}
	}

	/// <summary>
	/// Uses the enum conversion for EnumSpriteState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spriteState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumSpriteState arg0 = (Game.EnumSpriteState)ToLua.CheckObject(L, 2, typeof(Game.EnumSpriteState));
			obj.spriteState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteState on a nil value");
		}
	}

	/// <summary>
	/// The integer form of the spriteState assignment, truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_spriteState_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.spriteState_int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index spriteState_int on a nil value");
		}
	}

	/// <summary>
	/// Uses the enum conversion for EnumClickState.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_clickState(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			Game.EnumClickState arg0 = (Game.EnumClickState)ToLua.CheckObject(L, 2, typeof(Game.EnumClickState));
			obj.clickState = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickState on a nil value");
		}
	}

	/// <summary>
	/// The integer form, truncated like the other _int setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_clickState_int(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.clickState_int = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clickState_int on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole buffDict reference with the object Lua passes. CheckObject requires slot
	/// 2 to be a Dictionary&lt;int, BuffVo&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_buffDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Collections.Generic.Dictionary<System.Int32, Game.BuffVo> arg0 = (System.Collections.Generic.Dictionary<System.Int32, Game.BuffVo>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, Game.BuffVo>));
			obj.buffDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index buffDict on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole skillEnhanceDict reference in the same way, with the type check against
	/// Dictionary&lt;int, SkillEnhanceCFG&gt;.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillEnhanceDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Collections.Generic.Dictionary<System.Int32, Game.SkillEnhanceCFG> arg0 = (System.Collections.Generic.Dictionary<System.Int32, Game.SkillEnhanceCFG>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, Game.SkillEnhanceCFG>));
			obj.skillEnhanceDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillEnhanceDict on a nil value");
		}
	}

	/// <summary>
	/// Casts the double from Lua to long, which truncates, so 1000.9 stores 1000.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HPMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.HPMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPMax on a nil value");
		}
	}

	/// <summary>
	/// Uses the same double-to-long truncation as set_HPMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HPCur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.HPCur = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HPCur on a nil value");
		}
	}

	/// <summary>
	/// Truncates the value to Int32 before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SHMax(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SHMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SHMax on a nil value");
		}
	}

	/// <summary>
	/// Truncates to Int32, like set_SHMax.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_SHCur(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SHCur = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SHCur on a nil value");
		}
	}

	/// <summary>
	/// Each skin setter truncates its number to int before storing it, so 2.5 stores 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_cishaSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.cishaSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cishaSkin on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating int conversion as set_cishaSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_banyueSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.banyueSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index banyueSkin on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating int conversion as set_cishaSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_liehuoSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.liehuoSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index liehuoSkin on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating int conversion as set_cishaSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_qinlongSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.qinlongSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index qinlongSkin on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating int conversion as set_cishaSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_zhuriSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.zhuriSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index zhuriSkin on a nil value");
		}
	}

	/// <summary>
	/// Uses the same truncating int conversion as set_cishaSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shiduSkin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.shiduSkin = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shiduSkin on a nil value");
		}
	}

	/// <summary>
	/// Stores camp as a truncated Int32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_camp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.camp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index camp on a nil value");
		}
	}

	/// <summary>
	/// CheckString reads slot 2 as a string for name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	/// <summary>
	/// Casts the double to uint, so a whole number such as 16777215 is stored exactly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_nameColor(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nameColor = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nameColor on a nil value");
		}
	}

	/// <summary>
	/// Requires a Lua boolean, like set_delayEnter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_avatarVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.avatarVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarVisible on a nil value");
		}
	}

	/// <summary>
	/// Requires a Lua boolean, like set_delayEnter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_skillEffectVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.skillEffectVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillEffectVisible on a nil value");
		}
	}

	/// <summary>
	/// Requires a Lua boolean, like set_delayEnter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shadowVisible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.shadowVisible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowVisible on a nil value");
		}
	}

	/// <summary>
	/// Stores ownerID as a truncated Int32. roleOwnerID has no setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ownerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ownerID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ownerID on a nil value");
		}
	}

	/// <summary>
	/// Narrows the value to float. realScale has no setter, so of the two, Lua can assign only
	/// scale.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	/// <summary>
	/// Narrows the double to float before storing it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.moveTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveTime on a nil value");
		}
	}

	/// <summary>
	/// Narrows the double to float, like set_moveTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_beFlyTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.beFlyTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index beFlyTime on a nil value");
		}
	}

	/// <summary>
	/// Narrows the double to float, like set_moveTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_prepareTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.prepareTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prepareTime on a nil value");
		}
	}

	/// <summary>
	/// The last setter. It stores a truncated Int32 like the other integer setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_moveFrame(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleData obj = (Game.RoleData)o;
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.moveFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index moveFrame on a nil value");
		}
	}
}
