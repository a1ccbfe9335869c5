/*
 * Exposes Game.MapArea to Lua through ToLua, following the same pattern as the other wrappers.
 * Register lists the callable methods, a parameterless constructor and a getter/setter pair for
 * each public field. The exception is griddata, which gets only a setter. Every callback takes the
 * MapArea instance from stack slot 1 and any arguments from slots 2 and up. It converts the
 * arguments to C# types, calls or assigns on the object, and returns the number of values pushed.
 * Exceptions are caught and reported as Lua errors. The field accessors also pass the instance so
 * a nil receiver produces a field-specific message.
 */
using System;
using LuaInterface;

public class Game_MapAreaWrap {
	public Game_MapAreaWrap() {
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.MapArea), typeof(object));
		L.RegFunction("CheckInArea", CheckInArea);
		L.RegFunction("CheckRule", CheckRule);
		L.RegFunction("Enter", Enter);
		L.RegFunction("Exit", Exit);
		L.RegFunction("New", _CreateGame_MapArea);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("gridDict", get_gridDict, set_gridDict);
		L.RegVar("mapCfg", get_mapCfg, set_mapCfg);
		L.RegVar("disable", get_disable, set_disable);
		L.RegVar("name", get_name, set_name);
		// Passing null as the getter leaves griddata with only a setter, so Lua can assign it but
		// this wrapper provides no way to read it.
		L.RegVar("griddata", null, set_griddata);
		L.RegVar("ruleIDs", get_ruleIDs, set_ruleIDs);
		L.RegVar("ruleParams", get_ruleParams, set_ruleParams);
		L.RegVar("extraData", get_extraData, set_extraData);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_MapArea(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed; MapArea.New(x) with any argument
			// reaches the throw.
			if (count == 0)
			{
				Game.MapArea obj = new Game.MapArea();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.MapArea.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckInArea(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.MapArea obj = (Game.MapArea)ToLua.CheckObject<Game.MapArea>(L, 1);
			// Coordinates arrive as Lua doubles and the int cast truncates toward zero, so 3.7
			// becomes 3 and -1.5 becomes -1 before CheckInArea sees them.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			System.Boolean o = obj.CheckInArea(arg0, arg1);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int CheckRule(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size including the instance. area:CheckRule(5)
			// leaves two values and calls the one-argument overload. area:CheckRule(5, 1) leaves
			// three and calls the two-argument one.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.MapArea obj = (Game.MapArea)ToLua.CheckObject<Game.MapArea>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Boolean o = obj.CheckRule(arg0);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.MapArea obj = (Game.MapArea)ToLua.CheckObject<Game.MapArea>(L, 1);
				System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				System.Int32 arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				System.Boolean o = obj.CheckRule(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			// Any other count, such as a call with no rule id, ends here with a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.MapArea.CheckRule");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Enter(IntPtr L)
	{
		try
		{
			// Enter and Exit each take the instance plus one integer. A different count makes
			// CheckArgsCount raise an error before the method runs.
			ToLua.CheckArgsCount(L, 2);
			Game.MapArea obj = (Game.MapArea)ToLua.CheckObject<Game.MapArea>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Enter(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Exit(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.MapArea obj = (Game.MapArea)ToLua.CheckObject<Game.MapArea>(L, 1);
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Exit(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_gridDict(IntPtr L)
	{
		// Each getter below follows one shape. It reads slot 1 untyped and casts it to MapArea, so
		// a nil or wrong-typed receiver throws. It then pushes the field with the pusher that
		// matches the field's type and returns 1.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			System.Collections.Generic.Dictionary<System.Int32, System.Byte> ret = obj.gridDict;
			// The generic collection fields are pushed with PushSealed, while the MapCFG field
			// uses PushObject.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gridDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapCfg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			Game.MapCFG ret = obj.mapCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_disable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			System.Boolean ret = obj.disable;
			// Booleans and strings are pushed as native Lua values rather than as userdata.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ruleIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			System.Collections.Generic.List<System.Int32> ret = obj.ruleIDs;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ruleIDs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ruleParams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			System.Collections.Generic.List<string> ret = obj.ruleParams;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ruleParams on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_extraData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			string ret = obj.extraData;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extraData on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_gridDict(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// The value in slot 2 must match the exact Dictionary<int, byte> type. A mismatch
			// throws before the field is assigned, so the old dictionary stays in place.
			System.Collections.Generic.Dictionary<System.Int32, System.Byte> arg0 = (System.Collections.Generic.Dictionary<System.Int32, System.Byte>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.Dictionary<System.Int32, System.Byte>));
			obj.gridDict = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index gridDict on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_mapCfg(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// mapCfg uses the generic CheckObject overload typed to MapCFG. The collection setters
			// pass a Type object to the non-generic overload instead.
			Game.MapCFG arg0 = (Game.MapCFG)ToLua.CheckObject<Game.MapCFG>(L, 2);
			obj.mapCfg = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_disable(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// luaL_checkboolean requires a boolean in slot 2 for the new disable value.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.disable = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index disable on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// The name setter requires a string in slot 2, read through ToLua.CheckString.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_griddata(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// This is the only route from Lua into griddata. It expects a List<string> userdata in
			// slot 2, checked the same way as ruleParams.
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.griddata = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index griddata on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ruleIDs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// ruleIDs and ruleParams are assigned independently, so Lua code that changes one list
			// does not update the other.
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.ruleIDs = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ruleIDs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ruleParams(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			System.Collections.Generic.List<string> arg0 = (System.Collections.Generic.List<string>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<string>));
			obj.ruleParams = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ruleParams on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_extraData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.MapArea obj = (Game.MapArea)o;
			// extraData takes a string checked through ToLua.CheckString, like the name setter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.extraData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index extraData on a nil value");
		}
	}
}
