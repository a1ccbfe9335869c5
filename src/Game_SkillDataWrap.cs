/*
 * Binds Game.SkillData to Lua through ToLua so that Lua scripts can create skill records, call
 * CheckDistance and read or write its fields as Lua properties. Register has to run first: it
 * declares the class and its Framework.AbstractVo base, then maps each Lua name to a static
 * callback. Each callback takes a Lua state pointer, reads its arguments from the Lua stack, uses
 * the C# object at stack slot 1 and returns the count of values it pushed. Integer fields go
 * through a double-to-int cast, and bool fields go through Lua booleans. A C# exception in any
 * callback is passed to toluaL_exception and becomes a Lua error.
 */
using System;
using LuaInterface;

public class Game_SkillDataWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call that follows attaches to this class until EndClass
		// closes it.
		L.BeginClass(typeof(Game.SkillData), typeof(Framework.AbstractVo));
		L.RegFunction("CheckDistance", CheckDistance);
		L.RegFunction("New", _CreateGame_SkillData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua property name with its getter and setter callbacks.
		L.RegVar("skillCategory", get_skillCategory, set_skillCategory);
		L.RegVar("skillResID", get_skillResID, set_skillResID);
		L.RegVar("targetSelect", get_targetSelect, set_targetSelect);
		L.RegVar("minDis", get_minDis, set_minDis);
		L.RegVar("maxDis", get_maxDis, set_maxDis);
		L.RegVar("predict", get_predict, set_predict);
		L.RegVar("useDelay", get_useDelay, set_useDelay);
		L.RegVar("needCheck", get_needCheck, set_needCheck);
		L.RegVar("isSelfSkill", get_isSelfSkill, set_isSelfSkill);
		L.RegVar("isLineSkill", get_isLineSkill, set_isLineSkill);
		// Passing null as the setter leaves these last three properties readable but not
		// assignable from Lua.
		L.RegVar("isSelfPositionSkill", get_isSelfPositionSkill, null);
		L.RegVar("isSelectTarget", get_isSelectTarget, null);
		L.RegVar("isSelectPosition", get_isSelectPosition, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_SkillData(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The only supported constructor form takes no arguments; the new object is pushed as
			// the single return value.
			if (count == 0)
			{
				Game.SkillData obj = new Game.SkillData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero ends here with a Lua error.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.SkillData.New");
			}
		}

		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckDistance(IntPtr L)
	{
		try
		{
			// A call written as obj:CheckDistance(d) passes obj as argument 1 and d as argument 2,
			// so exactly two stack values are required.
			ToLua.CheckArgsCount(L, 2);
			Game.SkillData obj = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 1);
			// luaL_checknumber yields a double, and the cast truncates toward zero, so 7.9 becomes
			// 7 and -2.5 becomes -2 before CheckDistance sees it.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.CheckDistance(arg0);
			// The bool result is pushed as a Lua boolean, and returning 1 tells Lua that one value
			// was produced.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillCategory(IntPtr L)
	{
		// o is declared outside the try block so the catch can pass it to toluaL_exception along
		// with the nil-index message.
		object o = null;

		try
		{
			// ToObject does not check the type. A wrong type fails at the cast below with an
			// InvalidCastException, and a null object fails at the field read with a
			// NullReferenceException. Both land in the catch.
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int ret = obj.skillCategory;
			// The int field is pushed as a Lua integer and returned as one value.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property so the Lua error points at the failed access.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCategory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skillResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int ret = obj.skillResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_targetSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int ret = obj.targetSelect;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_minDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// Each integer getter from here on follows the skillCategory pattern, changing only
			// the field it reads.
			int ret = obj.minDis;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_maxDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int ret = obj.maxDis;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_predict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int ret = obj.predict;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_useDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// From here on the getters read bool fields and push Lua booleans instead of integers.
			bool ret = obj.useDelay;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_needCheck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool ret = obj.needCheck;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needCheck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelfSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool ret = obj.isSelfSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelfSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isLineSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool ret = obj.isLineSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLineSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelfPositionSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// This getter and the two below it have no matching setter, because Register bound
			// none for them.
			bool ret = obj.isSelfPositionSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelfPositionSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelectTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool ret = obj.isSelectTarget;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelectTarget on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isSelectPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool ret = obj.isSelectPosition;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelectPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillCategory(IntPtr L)
	{
		object o = null;

		try
		{
			// A setter receives the target object in slot 1 and the new value in slot 2, as in
			// obj.skillCategory = v.
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// The same truncating cast applies here, so assigning 3.7 from Lua stores 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skillCategory = arg0;
			// Returning 0 means the assignment pushes nothing back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillCategory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_skillResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// A non-numeric value in slot 2 makes luaL_checknumber raise a Lua error before the
			// field changes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.skillResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skillResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_targetSelect(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.targetSelect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index targetSelect on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_minDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.minDis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_maxDis(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// Nothing here checks minDis against maxDis, so Lua can store any pair of values.
			obj.maxDis = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxDis on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_predict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.predict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index predict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_useDelay(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			// Bool setters read slot 2 through luaL_checkboolean rather than a numeric conversion.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useDelay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useDelay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_needCheck(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.needCheck = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needCheck on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isSelfSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isSelfSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isSelfSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isLineSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.SkillData obj = (Game.SkillData)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Writes the converted flag straight into the object's field; no other state is
			// touched.
			obj.isLineSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isLineSkill on a nil value");
		}
	}
}
