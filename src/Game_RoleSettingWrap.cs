/*
 * Lets Lua scripts read, assign and call the static members of Game.RoleSetting through the
 * LuaInterface binding layer. Register builds a class table for the type. It adds a constructor,
 * an Init call and a tostring hook, then one getter and one setter for each listed static field,
 * and closes the table. It must run on a LuaState before any script there uses these names. Each
 * callback defined here reads its arguments from the Lua stack behind the state pointer it is
 * given, then reads or writes the static field directly. It returns how many results it leaves for
 * Lua and turns any C# exception into a Lua error. The class holds no state of its own, so a value
 * assigned from Lua is what C# readers of that field see, and the reverse.
 */
using UnityEngine;
using Framework;
using Game;
using LuaInterface;
using System;
using System.Collections.Generic;

/// <summary>
/// Only static callbacks live here. Register wraps each one in a LuaCSFunction delegate, and Lua
/// later invokes it with a raw state pointer, so no callback can depend on instance data.
/// </summary>
public class Game_RoleSettingWrap
{
	/// <summary>
	/// The instance constructor does nothing; every entry point that Lua reaches is static.
	/// </summary>
	public Game_RoleSettingWrap()
	{
	}

	/// <summary>
	/// Call this with the LuaState that will run the scripts, before any of them refers to
	/// RoleSetting. Each RegVar pairs a getter with a setter, so every field listed is both
	/// readable and assignable from Lua. The Lua-side name is the same string as the C# field name,
	/// character for character.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table for Game.RoleSetting with System.Object as its base type. Every
		// RegFunction and RegVar for this class has to stay between this call and EndClass.
		L.BeginClass(typeof(Game.RoleSetting), typeof(System.Object), null);

		// Init is exposed as a plain function, so scripts call it as RoleSetting.Init(); the Init
		// callback below explains why the colon form fails.
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		// Scripts create instances with RoleSetting.New(), which reaches _CreateGame_RoleSetting;
		// the argument rule for it is enforced there.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGame_RoleSetting));
		// The __tostring metamethod makes Lua's tostring() on a RoleSetting value go through the
		// shared ToLua.op_ToString helper.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each entry from here to the end of the list binds one static field. Reading
		// RoleSetting.X in Lua runs get_X, and the assignment RoleSetting.X = v runs set_X.
		// Exposing another field takes a line here plus both callbacks.
		L.RegVar("COMMON_PACKAGE", new LuaInterface.LuaCSFunction(get_COMMON_PACKAGE), new LuaInterface.LuaCSFunction(set_COMMON_PACKAGE));
		L.RegVar("DROP_ICON_PACKAGE", new LuaInterface.LuaCSFunction(get_DROP_ICON_PACKAGE), new LuaInterface.LuaCSFunction(set_DROP_ICON_PACKAGE));
		L.RegVar("SIMPLE_SHADOW", new LuaInterface.LuaCSFunction(get_SIMPLE_SHADOW), new LuaInterface.LuaCSFunction(set_SIMPLE_SHADOW));
		L.RegVar("WALK_SIZE", new LuaInterface.LuaCSFunction(get_WALK_SIZE), new LuaInterface.LuaCSFunction(set_WALK_SIZE));
		L.RegVar("RUN_SIZE", new LuaInterface.LuaCSFunction(get_RUN_SIZE), new LuaInterface.LuaCSFunction(set_RUN_SIZE));
		L.RegVar("ROLE_HEIGHT", new LuaInterface.LuaCSFunction(get_ROLE_HEIGHT), new LuaInterface.LuaCSFunction(set_ROLE_HEIGHT));
		L.RegVar("MISSILE_HEIGHT", new LuaInterface.LuaCSFunction(get_MISSILE_HEIGHT), new LuaInterface.LuaCSFunction(set_MISSILE_HEIGHT));
		L.RegVar("DELAY_ENTER_SIZE", new LuaInterface.LuaCSFunction(get_DELAY_ENTER_SIZE), new LuaInterface.LuaCSFunction(set_DELAY_ENTER_SIZE));
		L.RegVar("DELAY_ENTER_MAX_COUNT", new LuaInterface.LuaCSFunction(get_DELAY_ENTER_MAX_COUNT), new LuaInterface.LuaCSFunction(set_DELAY_ENTER_MAX_COUNT));
		L.RegVar("ROLE_ALPHA_NORMAL", new LuaInterface.LuaCSFunction(get_ROLE_ALPHA_NORMAL), new LuaInterface.LuaCSFunction(set_ROLE_ALPHA_NORMAL));
		L.RegVar("ROLE_ALPHA_TRANSPARENT", new LuaInterface.LuaCSFunction(get_ROLE_ALPHA_TRANSPARENT), new LuaInterface.LuaCSFunction(set_ROLE_ALPHA_TRANSPARENT));
		L.RegVar("PREPARE_TIME", new LuaInterface.LuaCSFunction(get_PREPARE_TIME), new LuaInterface.LuaCSFunction(set_PREPARE_TIME));
		L.RegVar("ROLE_CRASH_TIME", new LuaInterface.LuaCSFunction(get_ROLE_CRASH_TIME), new LuaInterface.LuaCSFunction(set_ROLE_CRASH_TIME));
		L.RegVar("BE_CRASH_FROZEN_TIME", new LuaInterface.LuaCSFunction(get_BE_CRASH_FROZEN_TIME), new LuaInterface.LuaCSFunction(set_BE_CRASH_FROZEN_TIME));
		L.RegVar("MOVE_FROZEN_TIME", new LuaInterface.LuaCSFunction(get_MOVE_FROZEN_TIME), new LuaInterface.LuaCSFunction(set_MOVE_FROZEN_TIME));
		L.RegVar("AUTO_USE_ITEM_LOGIC_INTERVAL", new LuaInterface.LuaCSFunction(get_AUTO_USE_ITEM_LOGIC_INTERVAL), new LuaInterface.LuaCSFunction(set_AUTO_USE_ITEM_LOGIC_INTERVAL));
		L.RegVar("AUTO_SKILL_LOGIC_INTERVAL", new LuaInterface.LuaCSFunction(get_AUTO_SKILL_LOGIC_INTERVAL), new LuaInterface.LuaCSFunction(set_AUTO_SKILL_LOGIC_INTERVAL));
		L.RegVar("AUTO_LOGIC_INTERVAL", new LuaInterface.LuaCSFunction(get_AUTO_LOGIC_INTERVAL), new LuaInterface.LuaCSFunction(set_AUTO_LOGIC_INTERVAL));
		L.RegVar("AUTO_PICK_UP_SIZE", new LuaInterface.LuaCSFunction(get_AUTO_PICK_UP_SIZE), new LuaInterface.LuaCSFunction(set_AUTO_PICK_UP_SIZE));
		L.RegVar("AUTO_PICK_UP_INTERVAL", new LuaInterface.LuaCSFunction(get_AUTO_PICK_UP_INTERVAL), new LuaInterface.LuaCSFunction(set_AUTO_PICK_UP_INTERVAL));
		L.RegVar("MAX_IDLE_TIME", new LuaInterface.LuaCSFunction(get_MAX_IDLE_TIME), new LuaInterface.LuaCSFunction(set_MAX_IDLE_TIME));
		L.RegVar("MAX_MAIN_TASK_IDLE_TIME", new LuaInterface.LuaCSFunction(get_MAX_MAIN_TASK_IDLE_TIME), new LuaInterface.LuaCSFunction(set_MAX_MAIN_TASK_IDLE_TIME));
		L.RegVar("ROLE_VIEW_PORT_X", new LuaInterface.LuaCSFunction(get_ROLE_VIEW_PORT_X), new LuaInterface.LuaCSFunction(set_ROLE_VIEW_PORT_X));
		L.RegVar("ROLE_VIEW_PORT_Y", new LuaInterface.LuaCSFunction(get_ROLE_VIEW_PORT_Y), new LuaInterface.LuaCSFunction(set_ROLE_VIEW_PORT_Y));
		// The two rect entries carry UnityEngine.Rect, a struct. A script that edits a rect it has
		// read must assign the whole value back for the field to change.
		L.RegVar("DEFAULT_ROLE_RECT", new LuaInterface.LuaCSFunction(get_DEFAULT_ROLE_RECT), new LuaInterface.LuaCSFunction(set_DEFAULT_ROLE_RECT));
		L.RegVar("DEFAULT_DROP_RECT", new LuaInterface.LuaCSFunction(get_DEFAULT_DROP_RECT), new LuaInterface.LuaCSFunction(set_DEFAULT_DROP_RECT));
		L.RegVar("DROP_INFO_Y", new LuaInterface.LuaCSFunction(get_DROP_INFO_Y), new LuaInterface.LuaCSFunction(set_DROP_INFO_Y));
		L.RegVar("DROP_PLAY_EFFECT_Y", new LuaInterface.LuaCSFunction(get_DROP_PLAY_EFFECT_Y), new LuaInterface.LuaCSFunction(set_DROP_PLAY_EFFECT_Y));
		L.RegVar("DROP_PLAY_EFFECT_TIME", new LuaInterface.LuaCSFunction(get_DROP_PLAY_EFFECT_TIME), new LuaInterface.LuaCSFunction(set_DROP_PLAY_EFFECT_TIME));
		L.RegVar("DROP_PLAY_EFFECT_MAX_COUNT", new LuaInterface.LuaCSFunction(get_DROP_PLAY_EFFECT_MAX_COUNT), new LuaInterface.LuaCSFunction(set_DROP_PLAY_EFFECT_MAX_COUNT));
		L.RegVar("DECO_INFO_Y", new LuaInterface.LuaCSFunction(get_DECO_INFO_Y), new LuaInterface.LuaCSFunction(set_DECO_INFO_Y));
		L.RegVar("FOCUS_RENDERER_ROLE_RES_ID", new LuaInterface.LuaCSFunction(get_FOCUS_RENDERER_ROLE_RES_ID), new LuaInterface.LuaCSFunction(set_FOCUS_RENDERER_ROLE_RES_ID));
		L.RegVar("FOCUS_RENDERER_MONSTER_EFFECT_RES_ID", new LuaInterface.LuaCSFunction(get_FOCUS_RENDERER_MONSTER_EFFECT_RES_ID), new LuaInterface.LuaCSFunction(set_FOCUS_RENDERER_MONSTER_EFFECT_RES_ID));
		L.RegVar("FOCUS_RENDERER_BOSS_EFFECT_RES_ID", new LuaInterface.LuaCSFunction(get_FOCUS_RENDERER_BOSS_EFFECT_RES_ID), new LuaInterface.LuaCSFunction(set_FOCUS_RENDERER_BOSS_EFFECT_RES_ID));
		L.RegVar("FOCUS_RENDERER_FRIEND_EFFECT_RES_ID", new LuaInterface.LuaCSFunction(get_FOCUS_RENDERER_FRIEND_EFFECT_RES_ID), new LuaInterface.LuaCSFunction(set_FOCUS_RENDERER_FRIEND_EFFECT_RES_ID));
		L.RegVar("FOCUS_RENDERER_NPC_EFFECT_RES_ID", new LuaInterface.LuaCSFunction(get_FOCUS_RENDERER_NPC_EFFECT_RES_ID), new LuaInterface.LuaCSFunction(set_FOCUS_RENDERER_NPC_EFFECT_RES_ID));
		L.RegVar("CLICK_GROUND_EFFECT_RES_ID", new LuaInterface.LuaCSFunction(get_CLICK_GROUND_EFFECT_RES_ID), new LuaInterface.LuaCSFunction(set_CLICK_GROUND_EFFECT_RES_ID));
		L.RegVar("HIDE_WING", new LuaInterface.LuaCSFunction(get_HIDE_WING), new LuaInterface.LuaCSFunction(set_HIDE_WING));
		L.RegVar("USE_CUSTOM_PICKUP_FILTER", new LuaInterface.LuaCSFunction(get_USE_CUSTOM_PICKUP_FILTER), new LuaInterface.LuaCSFunction(set_USE_CUSTOM_PICKUP_FILTER));
		L.RegVar("ROLE_CAN_SELECT_WHEN_HIDED", new LuaInterface.LuaCSFunction(get_ROLE_CAN_SELECT_WHEN_HIDED), new LuaInterface.LuaCSFunction(set_ROLE_CAN_SELECT_WHEN_HIDED));
		L.RegVar("MAP_CHANGE_FROZEN_TIME", new LuaInterface.LuaCSFunction(get_MAP_CHANGE_FROZEN_TIME), new LuaInterface.LuaCSFunction(set_MAP_CHANGE_FROZEN_TIME));
		L.RegVar("TRANSFER_FROZEN_TIME", new LuaInterface.LuaCSFunction(get_TRANSFER_FROZEN_TIME), new LuaInterface.LuaCSFunction(set_TRANSFER_FROZEN_TIME));
		L.RegVar("ROLE_HIT_POSITION_PERCENT", new LuaInterface.LuaCSFunction(get_ROLE_HIT_POSITION_PERCENT), new LuaInterface.LuaCSFunction(set_ROLE_HIT_POSITION_PERCENT));
		L.RegVar("ROLE_EFFECT_MAX_COUNT", new LuaInterface.LuaCSFunction(get_ROLE_EFFECT_MAX_COUNT), new LuaInterface.LuaCSFunction(set_ROLE_EFFECT_MAX_COUNT));
		L.RegVar("ROLE_SCALE_RATE", new LuaInterface.LuaCSFunction(get_ROLE_SCALE_RATE), new LuaInterface.LuaCSFunction(set_ROLE_SCALE_RATE));
		// The Lua name must keep the exact spelling used by the C# field, because scripts look it
		// up by this string.
		L.RegVar("ENBALE_OBJECT_POOL_SIZE_LIMIT", new LuaInterface.LuaCSFunction(get_ENBALE_OBJECT_POOL_SIZE_LIMIT), new LuaInterface.LuaCSFunction(set_ENBALE_OBJECT_POOL_SIZE_LIMIT));
		L.RegVar("OBJECT_POOL_SIZE_ACTIONRENDERER", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_ACTIONRENDERER), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_ACTIONRENDERER));
		L.RegVar("OBJECT_POOL_SIZE_SHAREDACTIONRENDERER", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_SHAREDACTIONRENDERER), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_SHAREDACTIONRENDERER));
		L.RegVar("OBJECT_POOL_SIZE_TEXTUREEXTRENDERER", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_TEXTUREEXTRENDERER), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_TEXTUREEXTRENDERER));
		L.RegVar("OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER));
		L.RegVar("OBJECT_POOL_SIZE_ROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_ROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_ROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_PERSONROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_PERSONROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_PERSONROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_NPCROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_NPCROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_NPCROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_DROPROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_DROPROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_DROPROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_DECOROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_DECOROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_DECOROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_SIMPLEROLEOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_SIMPLEROLEOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_SIMPLEROLEOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_EFFECTOBJECT", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_EFFECTOBJECT), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_EFFECTOBJECT));
		L.RegVar("OBJECT_POOL_SIZE_EFFECTOBJECT3D", new LuaInterface.LuaCSFunction(get_OBJECT_POOL_SIZE_EFFECTOBJECT3D), new LuaInterface.LuaCSFunction(set_OBJECT_POOL_SIZE_EFFECTOBJECT3D));
		// ENEMY_ROLE_TYPES and the three map entries after it hold collections rather than
		// scalars. Their setters accept only the specific C# collection types checked below.
		L.RegVar("ENEMY_ROLE_TYPES", new LuaInterface.LuaCSFunction(get_ENEMY_ROLE_TYPES), new LuaInterface.LuaCSFunction(set_ENEMY_ROLE_TYPES));
		L.RegVar("ROLE_TYPE_SORTING_MAP", new LuaInterface.LuaCSFunction(get_ROLE_TYPE_SORTING_MAP), new LuaInterface.LuaCSFunction(set_ROLE_TYPE_SORTING_MAP));
		L.RegVar("ROLE_TYPE_CLICK_SORTING_MAP", new LuaInterface.LuaCSFunction(get_ROLE_TYPE_CLICK_SORTING_MAP), new LuaInterface.LuaCSFunction(set_ROLE_TYPE_CLICK_SORTING_MAP));
		L.RegVar("EFFECT_DIRECTION_MAP", new LuaInterface.LuaCSFunction(get_EFFECT_DIRECTION_MAP), new LuaInterface.LuaCSFunction(set_EFFECT_DIRECTION_MAP));
		// All seven filter entries hold Framework.ColorFilter values and share the same push and
		// check helpers.
		L.RegVar("GRAY_FILTER", new LuaInterface.LuaCSFunction(get_GRAY_FILTER), new LuaInterface.LuaCSFunction(set_GRAY_FILTER));
		L.RegVar("ROLE_POISONING_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_POISONING_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_POISONING_FILTER));
		L.RegVar("ROLE_INVISIBLE_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_INVISIBLE_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_INVISIBLE_FILTER));
		L.RegVar("ROLE_PETRIFACTION_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_PETRIFACTION_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_PETRIFACTION_FILTER));
		L.RegVar("ROLE_JINU_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_JINU_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_JINU_FILTER));
		L.RegVar("ROLE_YELLOW_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_YELLOW_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_YELLOW_FILTER));
		L.RegVar("ROLE_RED_FILTER", new LuaInterface.LuaCSFunction(get_ROLE_RED_FILTER), new LuaInterface.LuaCSFunction(set_ROLE_RED_FILTER));
		// Closes the RoleSetting class table. No registration for this type may follow this call.
		L.EndClass();
	}

	/// <summary>
	/// Backs RoleSetting.New and accepts only an empty argument list. New() pushes a fresh
	/// Game.RoleSetting and reports one result, while New(1) raises the "invalid arguments" Lua
	/// error. The attribute lets native Lua call this static method as a callback in ahead-of-time
	/// compiled builds.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_RoleSetting(System.IntPtr L)
	{
		try
		{
			// At entry, lua_gettop returns the stack height, which equals the number of arguments
			// the script passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.RoleSetting obj = new Game.RoleSetting();
				// The new instance is the one value left on the stack, so the callback returns 1.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message. Its return value is passed
				// back so the method still ends with an int result.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleSetting.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts any C# exception thrown in the try block into a Lua error, so it does not
			// unwind through native Lua frames. Every callback in this class ends with the same
			// handler.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards to Game.RoleSetting.Init and leaves no results. CheckArgsCount with 0 demands an
	/// empty argument list. RoleSetting.Init() passes, but RoleSetting:Init() fails, because colon
	/// syntax passes RoleSetting as a first argument and the count becomes 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Game.RoleSetting.Init();
			// Returning 0 tells Lua the call produced no values, so local x = RoleSetting.Init()
			// leaves x nil.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the current COMMON_PACKAGE string and returns 1 for that single value. Every getter
	/// below has this shape; only the push call changes, chosen by the C# type of the field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_COMMON_PACKAGE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Game.RoleSetting.COMMON_PACKAGE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// lua_pushstring hands Lua its own string value for DROP_ICON_PACKAGE. A later C# assignment
	/// does not change a string a script has already stored in a variable.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DROP_ICON_PACKAGE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Game.RoleSetting.DROP_ICON_PACKAGE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// SIMPLE_SHADOW is a string field read the same way, so Lua receives an ordinary Lua string
	/// taken at the moment of the read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SIMPLE_SHADOW(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushstring(L, Game.RoleSetting.SIMPLE_SHADOW);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// WALK_SIZE is an int and goes out through lua_pushinteger. A stored 5 reads back as 5, with
	/// no fractional part possible.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WALK_SIZE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.WALK_SIZE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// RUN_SIZE is an int like WALK_SIZE. If a script assigned 7.8, this read returns 7, because
	/// the setter truncated it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_RUN_SIZE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.RUN_SIZE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_HEIGHT is a float, and lua_pushnumber widens it to a Lua number. If a script assigned
	/// 0.1, the read gives about 0.10000000149, the single-precision value the setter stored.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_HEIGHT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_HEIGHT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MISSILE_HEIGHT is another float field, widened to a Lua number on the way out, just as in
	/// get_ROLE_HEIGHT.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MISSILE_HEIGHT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.MISSILE_HEIGHT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DELAY_ENTER_SIZE is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DELAY_ENTER_SIZE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DELAY_ENTER_SIZE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DELAY_ENTER_MAX_COUNT is an int. The read returns whatever whole number the setter last
	/// stored, or the C# value if no script has assigned it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DELAY_ENTER_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DELAY_ENTER_MAX_COUNT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_ALPHA_NORMAL is a float, returned as its single-precision value widened to a Lua
	/// number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_ALPHA_NORMAL(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_ALPHA_NORMAL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_ALPHA_TRANSPARENT uses the same float-to-number push as ROLE_ALPHA_NORMAL, so the same
	/// precision rule applies to values set from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_ALPHA_TRANSPARENT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_ALPHA_TRANSPARENT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// PREPARE_TIME is a float field. The callback pushes it with lua_pushnumber and reports one
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PREPARE_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.PREPARE_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_CRASH_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_CRASH_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_CRASH_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// BE_CRASH_FROZEN_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_BE_CRASH_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.BE_CRASH_FROZEN_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MOVE_FROZEN_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MOVE_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.MOVE_FROZEN_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AUTO_USE_ITEM_LOGIC_INTERVAL is a float field. Lua sees the stored single-precision value
	/// widened to double.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_USE_ITEM_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.AUTO_USE_ITEM_LOGIC_INTERVAL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AUTO_SKILL_LOGIC_INTERVAL is a float field read the same way as the other interval getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_SKILL_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.AUTO_SKILL_LOGIC_INTERVAL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AUTO_LOGIC_INTERVAL is a float field pushed with lua_pushnumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.AUTO_LOGIC_INTERVAL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AUTO_PICK_UP_SIZE is an int, unlike its neighbour AUTO_PICK_UP_INTERVAL, so this getter uses
	/// lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_PICK_UP_SIZE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.AUTO_PICK_UP_SIZE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AUTO_PICK_UP_INTERVAL is a float, so a fractional value set from Lua survives here, apart
	/// from single-precision rounding.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AUTO_PICK_UP_INTERVAL(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.AUTO_PICK_UP_INTERVAL);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAX_IDLE_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MAX_IDLE_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.MAX_IDLE_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAX_MAIN_TASK_IDLE_TIME is a float field returned as a Lua number, read independently of
	/// MAX_IDLE_TIME.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MAX_MAIN_TASK_IDLE_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.MAX_MAIN_TASK_IDLE_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_VIEW_PORT_X is a float field pushed as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_VIEW_PORT_X(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_VIEW_PORT_X);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_VIEW_PORT_Y is a float field pushed as a Lua number; it pairs with get_ROLE_VIEW_PORT_X
	/// only by name, since nothing here links them.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_VIEW_PORT_Y(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_VIEW_PORT_Y);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DEFAULT_ROLE_RECT is a Rect struct pushed with ToLua.PushValue. A struct is copied when
	/// passed, so editing the rect a script receives leaves the static field unchanged. Write it
	/// back with RoleSetting.DEFAULT_ROLE_RECT = r.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DEFAULT_ROLE_RECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushValue(L, Game.RoleSetting.DEFAULT_ROLE_RECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DEFAULT_DROP_RECT has the same copy rule as DEFAULT_ROLE_RECT: a rect read here is detached
	/// from the field until it is assigned back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DEFAULT_DROP_RECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushValue(L, Game.RoleSetting.DEFAULT_DROP_RECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DROP_INFO_Y is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DROP_INFO_Y(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DROP_INFO_Y);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DROP_PLAY_EFFECT_Y is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DROP_PLAY_EFFECT_Y(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DROP_PLAY_EFFECT_Y);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DROP_PLAY_EFFECT_TIME is a float, unlike the int fields around it, so it goes out through
	/// lua_pushnumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DROP_PLAY_EFFECT_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.DROP_PLAY_EFFECT_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DROP_PLAY_EFFECT_MAX_COUNT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DROP_PLAY_EFFECT_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DROP_PLAY_EFFECT_MAX_COUNT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DECO_INFO_Y is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_DECO_INFO_Y(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.DECO_INFO_Y);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOCUS_RENDERER_ROLE_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FOCUS_RENDERER_ROLE_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.FOCUS_RENDERER_ROLE_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOCUS_RENDERER_MONSTER_EFFECT_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FOCUS_RENDERER_MONSTER_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.FOCUS_RENDERER_MONSTER_EFFECT_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOCUS_RENDERER_BOSS_EFFECT_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FOCUS_RENDERER_BOSS_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.FOCUS_RENDERER_BOSS_EFFECT_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOCUS_RENDERER_FRIEND_EFFECT_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FOCUS_RENDERER_FRIEND_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.FOCUS_RENDERER_FRIEND_EFFECT_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// FOCUS_RENDERER_NPC_EFFECT_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_FOCUS_RENDERER_NPC_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.FOCUS_RENDERER_NPC_EFFECT_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CLICK_GROUND_EFFECT_RES_ID is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_CLICK_GROUND_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.CLICK_GROUND_EFFECT_RES_ID);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// HIDE_WING is a bool. lua_pushboolean gives Lua a real true or false rather than a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_HIDE_WING(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.RoleSetting.HIDE_WING);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// USE_CUSTOM_PICKUP_FILTER is a bool field returned to Lua as true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_USE_CUSTOM_PICKUP_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.RoleSetting.USE_CUSTOM_PICKUP_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_CAN_SELECT_WHEN_HIDED is a bool field returned to Lua as true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_CAN_SELECT_WHEN_HIDED(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.RoleSetting.ROLE_CAN_SELECT_WHEN_HIDED);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// MAP_CHANGE_FROZEN_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_MAP_CHANGE_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.MAP_CHANGE_FROZEN_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// TRANSFER_FROZEN_TIME is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TRANSFER_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.TRANSFER_FROZEN_TIME);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_HIT_POSITION_PERCENT is a float. This getter returns it as stored, with no scaling.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_HIT_POSITION_PERCENT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_HIT_POSITION_PERCENT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_EFFECT_MAX_COUNT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_EFFECT_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.ROLE_EFFECT_MAX_COUNT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_SCALE_RATE is a float field returned as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_SCALE_RATE(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushnumber(L, Game.RoleSetting.ROLE_SCALE_RATE);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ENBALE_OBJECT_POOL_SIZE_LIMIT is a bool field returned to Lua as true or false.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENBALE_OBJECT_POOL_SIZE_LIMIT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushboolean(L, Game.RoleSetting.ENBALE_OBJECT_POOL_SIZE_LIMIT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_ACTIONRENDERER is an int. This getter and the thirteen OBJECT_POOL_SIZE
	/// getters after it each push one int field as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_ACTIONRENDERER(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_ACTIONRENDERER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_SHAREDACTIONRENDERER is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_SHAREDACTIONRENDERER(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_SHAREDACTIONRENDERER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_TEXTUREEXTRENDERER is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_TEXTUREEXTRENDERER(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_TEXTUREEXTRENDERER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_ROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_ROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_ROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_PERSONROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_PERSONROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_PERSONROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_NPCROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_NPCROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_NPCROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_DROPROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_DROPROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_DROPROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_DECOROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_DECOROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_DECOROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT is an int field pushed as an integer, read separately
	/// from the DECOROLEOBJECT size.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_SIMPLEROLEOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_SIMPLEROLEOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_SIMPLEROLEOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_EFFECTOBJECT is an int field pushed as an integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_EFFECTOBJECT(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_EFFECTOBJECT);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OBJECT_POOL_SIZE_EFFECTOBJECT3D is an int field pushed as an integer; it is the last of the
	/// pool-size getters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OBJECT_POOL_SIZE_EFFECTOBJECT3D(System.IntPtr L)
	{
		try
		{
			LuaInterface.LuaDLL.lua_pushinteger(L, Game.RoleSetting.OBJECT_POOL_SIZE_EFFECTOBJECT3D);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ENEMY_ROLE_TYPES is an array of Game.EnumSpriteType, pushed with the general ToLua.Push
	/// overload. The getter still returns 1, because the whole array counts as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ENEMY_ROLE_TYPES(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, Game.RoleSetting.ENEMY_ROLE_TYPES);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_TYPE_SORTING_MAP is a Dictionary&lt;int, int&gt; pushed with ToLua.PushSealed and
	/// returned as one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_TYPE_SORTING_MAP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, Game.RoleSetting.ROLE_TYPE_SORTING_MAP);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_TYPE_CLICK_SORTING_MAP is a separate Dictionary&lt;int, int&gt; with the same push, so
	/// the two maps can differ.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_TYPE_CLICK_SORTING_MAP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, Game.RoleSetting.ROLE_TYPE_CLICK_SORTING_MAP);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// EFFECT_DIRECTION_MAP maps ints to Vector3 values and is pushed with the same PushSealed
	/// helper as the sorting maps.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_EFFECT_DIRECTION_MAP(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushSealed(L, Game.RoleSetting.EFFECT_DIRECTION_MAP);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// GRAY_FILTER is a Framework.ColorFilter pushed with ToLua.PushObject. This getter and the six
	/// filter getters after it all use this call.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GRAY_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.GRAY_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_POISONING_FILTER is a ColorFilter pushed with ToLua.PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_POISONING_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_POISONING_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_INVISIBLE_FILTER is a ColorFilter pushed with ToLua.PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_INVISIBLE_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_INVISIBLE_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_PETRIFACTION_FILTER is a ColorFilter pushed with ToLua.PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_PETRIFACTION_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_PETRIFACTION_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_JINU_FILTER is a ColorFilter pushed with ToLua.PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_JINU_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_JINU_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_YELLOW_FILTER is a ColorFilter pushed with ToLua.PushObject.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_YELLOW_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_YELLOW_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// ROLE_RED_FILTER is a ColorFilter pushed with ToLua.PushObject; it is the last getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ROLE_RED_FILTER(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Game.RoleSetting.ROLE_RED_FILTER);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Runs on RoleSetting.COMMON_PACKAGE = v. The assigned value is read from stack slot 2 and
	/// slot 1 is not read. The method returns 0 because an assignment produces no Lua results.
	/// Every setter below reads slot 2 and returns 0 the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_COMMON_PACKAGE(System.IntPtr L)
	{
		try
		{
			// CheckString validates slot 2 as a string argument. If it throws, the catch below
			// turns that into a Lua error and the field keeps its old value.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Game.RoleSetting.COMMON_PACKAGE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces DROP_ICON_PACKAGE with the string from slot 2. The new value is seen by every later
	/// read, from C# or through get_DROP_ICON_PACKAGE.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DROP_ICON_PACKAGE(System.IntPtr L)
	{
		try
		{
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Game.RoleSetting.DROP_ICON_PACKAGE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces SIMPLE_SHADOW with the string from slot 2, using the same CheckString step as the
	/// other string setters.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SIMPLE_SHADOW(System.IntPtr L)
	{
		try
		{
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Game.RoleSetting.SIMPLE_SHADOW = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets WALK_SIZE. luaL_checknumber reads a Lua number, and the (int) cast truncates toward
	/// zero: 3.9 is stored as 3 and -3.9 as -3. A number outside the int range gives an unspecified
	/// result under an unchecked conversion.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_WALK_SIZE(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.WALK_SIZE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_RUN_SIZE(System.IntPtr L)
	{
		try
		{
			// Same truncation as set_WALK_SIZE, so RoleSetting.RUN_SIZE = 2.5 stores 2.
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.RUN_SIZE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_HEIGHT. The (float) cast narrows the Lua double to single precision, so 1.23456789
	/// is stored as about 1.2345679. Later reads return that narrowed value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_HEIGHT(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_HEIGHT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets MISSILE_HEIGHT with the same narrowing to float as set_ROLE_HEIGHT.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MISSILE_HEIGHT(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.MISSILE_HEIGHT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DELAY_ENTER_SIZE from slot 2, truncated to int; 10.99 becomes 10.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DELAY_ENTER_SIZE(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DELAY_ENTER_SIZE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DELAY_ENTER_MAX_COUNT from slot 2, truncated to int. The setter clamps nothing, so zero
	/// and negative values are stored as given.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DELAY_ENTER_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DELAY_ENTER_MAX_COUNT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_ALPHA_NORMAL from slot 2, narrowed to float. The setter applies no range limit, so
	/// 1.5 is stored as 1.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_ALPHA_NORMAL(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_ALPHA_NORMAL = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_ALPHA_TRANSPARENT from slot 2, narrowed to float with no range limit.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_ALPHA_TRANSPARENT(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_ALPHA_TRANSPARENT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets PREPARE_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PREPARE_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.PREPARE_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_CRASH_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_CRASH_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_CRASH_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets BE_CRASH_FROZEN_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_BE_CRASH_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.BE_CRASH_FROZEN_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets MOVE_FROZEN_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MOVE_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.MOVE_FROZEN_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets AUTO_USE_ITEM_LOGIC_INTERVAL from slot 2, narrowed to float. The setter does no check,
	/// so zero or a negative value is stored unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AUTO_USE_ITEM_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.AUTO_USE_ITEM_LOGIC_INTERVAL = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets AUTO_SKILL_LOGIC_INTERVAL from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AUTO_SKILL_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.AUTO_SKILL_LOGIC_INTERVAL = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets AUTO_LOGIC_INTERVAL from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AUTO_LOGIC_INTERVAL(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.AUTO_LOGIC_INTERVAL = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets AUTO_PICK_UP_SIZE. Since this field is an int, 2.5 is stored as 2, while the same value
	/// given to AUTO_PICK_UP_INTERVAL keeps its fraction.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AUTO_PICK_UP_SIZE(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.AUTO_PICK_UP_SIZE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets AUTO_PICK_UP_INTERVAL from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AUTO_PICK_UP_INTERVAL(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.AUTO_PICK_UP_INTERVAL = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets MAX_IDLE_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MAX_IDLE_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.MAX_IDLE_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets MAX_MAIN_TASK_IDLE_TIME from slot 2, narrowed to float. It does not touch
	/// MAX_IDLE_TIME.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MAX_MAIN_TASK_IDLE_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.MAX_MAIN_TASK_IDLE_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_VIEW_PORT_X from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_VIEW_PORT_X(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_VIEW_PORT_X = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_VIEW_PORT_Y from slot 2, narrowed to float. It is independent of ROLE_VIEW_PORT_X,
	/// so setting both takes two assignments.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_VIEW_PORT_Y(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_VIEW_PORT_Y = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// StackTraits&lt;Rect&gt;.Check reads slot 2 as a UnityEngine.Rect. Because Rect is a struct,
	/// the field receives a copy, and later edits to the script's rect do not reach it until it is
	/// assigned again.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DEFAULT_ROLE_RECT(System.IntPtr L)
	{
		try
		{
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			Game.RoleSetting.DEFAULT_ROLE_RECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DEFAULT_DROP_RECT by copying the Rect read from slot 2, following the same rule as
	/// set_DEFAULT_ROLE_RECT.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DEFAULT_DROP_RECT(System.IntPtr L)
	{
		try
		{
			UnityEngine.Rect arg0 = LuaInterface.StackTraits<UnityEngine.Rect>.Check(L, 2);
			Game.RoleSetting.DEFAULT_DROP_RECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DROP_INFO_Y from slot 2, truncated to int; -12.7 becomes -12.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DROP_INFO_Y(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DROP_INFO_Y = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DROP_PLAY_EFFECT_Y from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DROP_PLAY_EFFECT_Y(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DROP_PLAY_EFFECT_Y = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DROP_PLAY_EFFECT_TIME, which is a float, so slot 2 is narrowed rather than truncated.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DROP_PLAY_EFFECT_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DROP_PLAY_EFFECT_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DROP_PLAY_EFFECT_MAX_COUNT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DROP_PLAY_EFFECT_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DROP_PLAY_EFFECT_MAX_COUNT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets DECO_INFO_Y from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_DECO_INFO_Y(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.DECO_INFO_Y = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets FOCUS_RENDERER_ROLE_RES_ID from slot 2, truncated to int. The setter checks only that
	/// slot 2 is a number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FOCUS_RENDERER_ROLE_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.FOCUS_RENDERER_ROLE_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets FOCUS_RENDERER_MONSTER_EFFECT_RES_ID from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FOCUS_RENDERER_MONSTER_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.FOCUS_RENDERER_MONSTER_EFFECT_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets FOCUS_RENDERER_BOSS_EFFECT_RES_ID from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FOCUS_RENDERER_BOSS_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.FOCUS_RENDERER_BOSS_EFFECT_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets FOCUS_RENDERER_FRIEND_EFFECT_RES_ID from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FOCUS_RENDERER_FRIEND_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.FOCUS_RENDERER_FRIEND_EFFECT_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets FOCUS_RENDERER_NPC_EFFECT_RES_ID from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_FOCUS_RENDERER_NPC_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.FOCUS_RENDERER_NPC_EFFECT_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets CLICK_GROUND_EFFECT_RES_ID from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_CLICK_GROUND_EFFECT_RES_ID(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.CLICK_GROUND_EFFECT_RES_ID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets HIDE_WING. luaL_checkboolean requires slot 2 to be a boolean, and the result is stored
	/// directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_HIDE_WING(System.IntPtr L)
	{
		try
		{
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Game.RoleSetting.HIDE_WING = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets USE_CUSTOM_PICKUP_FILTER from the boolean checked at slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_USE_CUSTOM_PICKUP_FILTER(System.IntPtr L)
	{
		try
		{
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Game.RoleSetting.USE_CUSTOM_PICKUP_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_CAN_SELECT_WHEN_HIDED from the boolean checked at slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_CAN_SELECT_WHEN_HIDED(System.IntPtr L)
	{
		try
		{
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Game.RoleSetting.ROLE_CAN_SELECT_WHEN_HIDED = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets MAP_CHANGE_FROZEN_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_MAP_CHANGE_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.MAP_CHANGE_FROZEN_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets TRANSFER_FROZEN_TIME from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TRANSFER_FROZEN_TIME(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.TRANSFER_FROZEN_TIME = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_HIT_POSITION_PERCENT from slot 2, narrowed to float. The setter does not rescale,
	/// so a script passing 50 stores 50, not 0.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_HIT_POSITION_PERCENT(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_HIT_POSITION_PERCENT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_EFFECT_MAX_COUNT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_EFFECT_MAX_COUNT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_EFFECT_MAX_COUNT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ROLE_SCALE_RATE from slot 2, narrowed to float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_SCALE_RATE(System.IntPtr L)
	{
		try
		{
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.ROLE_SCALE_RATE = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets ENBALE_OBJECT_POOL_SIZE_LIMIT from the boolean checked at slot 2. This setter changes
	/// none of the pool-size fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ENBALE_OBJECT_POOL_SIZE_LIMIT(System.IntPtr L)
	{
		try
		{
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			Game.RoleSetting.ENBALE_OBJECT_POOL_SIZE_LIMIT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_ACTIONRENDERER from slot 2, truncated to int. This setter and the
	/// thirteen OBJECT_POOL_SIZE setters after it each change only their own field.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_ACTIONRENDERER(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_ACTIONRENDERER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_SHAREDACTIONRENDERER from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_SHAREDACTIONRENDERER(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_SHAREDACTIONRENDERER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_TEXTUREEXTRENDERER from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_TEXTUREEXTRENDERER(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_TEXTUREEXTRENDERER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_TEXTUREEXTSHAREDRENDERER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_ROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_ROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_ROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_PERSONROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_PERSONROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_PERSONROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_NPCROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_NPCROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_NPCROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_FIGHTUNITROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_DROPROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_DROPROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_DROPROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_DECOROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_DECOROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_DECOROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_LOCALDECOROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_SIMPLEROLEOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_SIMPLEROLEOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_SIMPLEROLEOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_EFFECTOBJECT from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_EFFECTOBJECT(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_EFFECTOBJECT = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets OBJECT_POOL_SIZE_EFFECTOBJECT3D from slot 2, truncated to int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OBJECT_POOL_SIZE_EFFECTOBJECT3D(System.IntPtr L)
	{
		try
		{
			System.Int32 arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Game.RoleSetting.OBJECT_POOL_SIZE_EFFECTOBJECT3D = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckStructArray turns slot 2 into a Game.EnumSpriteType array. The assignment replaces the
	/// whole field, so the new list is not merged with the old entries.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ENEMY_ROLE_TYPES(System.IntPtr L)
	{
		try
		{
			Game.EnumSpriteType[] arg0 = LuaInterface.ToLua.CheckStructArray<Game.EnumSpriteType>(L, 2);
			Game.RoleSetting.ENEMY_ROLE_TYPES = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// CheckObject requires slot 2 to hold a Dictionary&lt;int, int&gt;, and the cast gives it that
	/// static type. The field then refers to that dictionary object. Entries added to or removed
	/// from it afterwards are seen by every reader of ROLE_TYPE_SORTING_MAP.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_TYPE_SORTING_MAP(System.IntPtr L)
	{
		try
		{
			Dictionary<System.Int32, System.Int32> arg0 = (Dictionary<System.Int32, System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32, System.Int32>));
			Game.RoleSetting.ROLE_TYPE_SORTING_MAP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_TYPE_CLICK_SORTING_MAP with the Dictionary&lt;int, int&gt; found at slot 2. If
	/// the same dictionary object is assigned to both sorting maps, a change made through it shows
	/// up in both fields.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_TYPE_CLICK_SORTING_MAP(System.IntPtr L)
	{
		try
		{
			Dictionary<System.Int32, System.Int32> arg0 = (Dictionary<System.Int32, System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32, System.Int32>));
			Game.RoleSetting.ROLE_TYPE_CLICK_SORTING_MAP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces EFFECT_DIRECTION_MAP with the Dictionary&lt;int, Vector3&gt; at slot 2. A
	/// dictionary with other key or value types does not match this type check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_EFFECT_DIRECTION_MAP(System.IntPtr L)
	{
		try
		{
			Dictionary<System.Int32, UnityEngine.Vector3> arg0 = (Dictionary<System.Int32, UnityEngine.Vector3>)LuaInterface.ToLua.CheckObject(L, 2, typeof(Dictionary<System.Int32, UnityEngine.Vector3>));
			Game.RoleSetting.EFFECT_DIRECTION_MAP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The generic CheckObject&lt;ColorFilter&gt; validates slot 2 as a Framework.ColorFilter, and
	/// the result is stored as the new GRAY_FILTER. The six filter setters after this one follow
	/// the same two steps.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GRAY_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.GRAY_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_POISONING_FILTER with the ColorFilter read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_POISONING_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_POISONING_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_INVISIBLE_FILTER with the ColorFilter read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_INVISIBLE_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_INVISIBLE_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_PETRIFACTION_FILTER with the ColorFilter read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_PETRIFACTION_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_PETRIFACTION_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_JINU_FILTER with the ColorFilter read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_JINU_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_JINU_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_YELLOW_FILTER with the ColorFilter read from slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_YELLOW_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_YELLOW_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces ROLE_RED_FILTER with the ColorFilter read from slot 2. A failed check leaves the
	/// previous filter in place, because the exception is raised before the assignment runs.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ROLE_RED_FILTER(System.IntPtr L)
	{
		try
		{
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);
			Game.RoleSetting.ROLE_RED_FILTER = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
