/// <summary>
/// Exposes Game.UnitRoleData to Lua through the tolua binding layer. Register opens a Lua class for
/// the type with Game.RoleData as its base, then binds a parameterless constructor, tostring, and
/// ten fields as Lua properties, of which only unitID, activeTime and shadowVisible get setters.
/// Each callback reads the target object from Lua stack slot 1, converts between the C# field type
/// and a Lua value, and returns how many values it left on the stack. Every callback turns a thrown
/// exception into a Lua error rather than letting it escape the native callback.
/// </summary>
public class Game_UnitRoleDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar must
		// sit between them; passing Game.RoleData as the base lets Lua code reach members bound
		// for that base type as well.
		L.BeginClass(typeof(Game.UnitRoleData), typeof(Game.RoleData));
		L.RegFunction("New", _CreateGame_UnitRoleData);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("unitID", get_unitID, set_unitID);
		// A null setter makes the property read-only from Lua, so assigning unitCfg or the other
		// null-setter fields from a script raises an error instead of changing the object.
		L.RegVar("unitCfg", get_unitCfg, null);
		L.RegVar("activeTime", get_activeTime, set_activeTime);
		L.RegVar("moveAction", get_moveAction, null);
		L.RegVar("beCrashAction", get_beCrashAction, null);
		L.RegVar("beFly", get_beFly, null);
		L.RegVar("canPlayPrepareAction", get_canPlayPrepareAction, null);
		L.RegVar("canBeAutoFightTarget", get_canBeAutoFightTarget, null);
		L.RegVar("touchable", get_touchable, null);
		L.RegVar("shadowVisible", get_shadowVisible, set_shadowVisible);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_UnitRoleData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, so only a bare New() call
			// reaches the constructor.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.UnitRoleData obj = new Game.UnitRoleData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument, for example New(5), ends here with a Lua error naming the
				// constructor.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.UnitRoleData.New");
			}
		}
		catch (System.Exception e)
		{
			// The exception is handed to tolua, which raises it as a Lua error; its return value
			// is passed straight back to Lua.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_unitID(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Slot 1 holds the object the property was indexed on; if it is nil, o stays null and
			// the field read below throws.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A value of another type in slot 1 makes this cast throw, and the catch below reports
			// it as a Lua error.
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			int ret = obj.unitID;
			// Returning 1 tells Lua that exactly one value, the field, was pushed as the result.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The object and a nil-index message go to tolua along with the exception, so the
			// resulting error can name the field that was read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unitID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_unitCfg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			Game.UnitCFG ret = obj.unitCfg;
			// The UnitCFG reference is pushed as a Lua object, so a null field reaches Lua as nil
			// rather than raising an error.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unitCfg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_activeTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			float ret = obj.activeTime;
			// The float widens to a Lua number, so a value such as 0.1f shows up in Lua with float
			// precision, not as exactly 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index activeTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_moveAction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			int ret = obj.moveAction;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index moveAction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beCrashAction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			int ret = obj.beCrashAction;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index beCrashAction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_beFly(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			bool ret = obj.beFly;
			// C# bool maps directly to a Lua boolean, so scripts can test it without comparing to
			// 0 or 1.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index beFly on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canPlayPrepareAction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			bool ret = obj.canPlayPrepareAction;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canPlayPrepareAction on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canBeAutoFightTarget(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			bool ret = obj.canBeAutoFightTarget;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canBeAutoFightTarget on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_touchable(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			bool ret = obj.touchable;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index touchable on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_shadowVisible(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			bool ret = obj.shadowVisible;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowVisible on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_unitID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double-to-int
			// cast truncates toward zero, so assigning 3.9 stores 3 and -3.9 stores -3.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.unitID = arg0;
			// A setter pushes nothing, so it returns 0 results to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index unitID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_activeTime(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			// The Lua number arrives as a double and is narrowed to float, so a value like 0.1 is
			// stored as the nearest float.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.activeTime = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index activeTime on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_shadowVisible(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.UnitRoleData obj = (Game.UnitRoleData)o;
			// luaL_checkboolean requires slot 2 to hold a boolean; any other value, including nil
			// or a number, is rejected with a Lua error.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.shadowVisible = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowVisible on a nil value");
		}
	}
}
