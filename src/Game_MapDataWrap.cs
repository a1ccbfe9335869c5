/// <summary>
/// Exposes Game.MapData to Lua scripts: Register binds a Lua class to the C# type, and each static
/// callback reads its arguments from the Lua stack, calls the matching MapData member, pushes any
/// result and returns how many values it pushed. Methods and the constructor check argument counts
/// and types; GetTransparent and GetAreas pick an overload from the stack size. Field accessors
/// share one pattern: the receiver at index 1 is read without a type check, and any exception,
/// including a nil receiver, becomes a Lua error with a field-specific message. Register must run
/// on a LuaState before scripts touch MapData.
/// </summary>
public class Game_MapDataWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
        // BeginClass opens the class table that every following RegFunction and RegVar fills in,
        // so those calls only take effect between it and EndClass; passing typeof(object) as the
        // base means no base class of MapData other than object is exposed to Lua.
        L.BeginClass(typeof(Game.MapData), typeof(object), null);
        L.RegFunction("Init", Init);
		L.RegFunction("GetTransparent", GetTransparent);
		L.RegFunction("GetAreas", GetAreas);
		L.RegFunction("GetArea", GetArea);
		// Lua code builds instances with MapData.New(), which lands in _CreateGame_MapData and
		// accepts no arguments.
		L.RegFunction("New", _CreateGame_MapData);
		// Maps Lua's tostring() on a MapData userdata to the library's default string conversion
		// for the wrapped object.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and setter, so reading map.name in Lua calls get_name and
		// assigning map.name = v calls set_name with the object at index 1 and v at index 2.
		L.RegVar("name", get_name, set_name);
		L.RegVar("resName", get_resName, set_resName);
		L.RegVar("mapWidth", get_mapWidth, set_mapWidth);
		L.RegVar("mapHeight", get_mapHeight, set_mapHeight);
		L.RegVar("rowCount", get_rowCount, set_rowCount);
		L.RegVar("colCount", get_colCount, set_colCount);
		L.RegVar("blocks", get_blocks, set_blocks);
		L.RegVar("areas", get_areas, set_areas);
		L.RegVar("units", get_units, set_units);
		L.RegVar("ornas", get_ornas, set_ornas);
		L.RegVar("mapCfg", get_mapCfg, set_mapCfg);
		// Closes the class table opened by BeginClass; without it the bindings above are not
		// finished.
		L.EndClass();
	}

	/// <summary>
	/// Native Lua code calls these static methods through a function pointer, and this attribute
	/// lets ahead-of-time compiled platforms create that native entry point.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_MapData(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values passed, so MapData.New() gives 0 and reaches
			// the constructor, while MapData.New(x) gives 1 and raises the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.MapData obj = new Game.MapData();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.MapData.New");
			}
		}
		catch (System.Exception e)
		{
			// Any C# exception is converted into a Lua error so it does not unwind through native
			// Lua frames; every callback in this class ends the same way.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			// A call written map:Init() pushes the receiver as the only argument, so exactly one
			// value is required and any other count is rejected before Init runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when index 1 is not a MapData, so obj is valid for
			// the Init call.
			Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetTransparent(System.IntPtr L)
    {
        try
        {
            // The receiver counts as one argument, so map:GetTransparent(pos) gives 2 and
            // map:GetTransparent(x, y) gives 3.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            // With two values the second is read as a MapPos, e.g. map:GetTransparent(p) calls
            // obj.GetTransparent(p) and pushes true or false.
            if (count == 2)
            {
                Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
                Framework.MapPos a2 = LuaInterface.StackTraits<Framework.MapPos>.Check(L, 2);
                bool ret = obj.GetTransparent(a2);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else if (count == 3)
            {
                Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
                // luaL_checknumber returns a double and the cast truncates toward zero, so Lua 3.9
                // becomes 3 and -1.5 becomes -1 before reaching GetTransparent(int, int).
                int a2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
                int a3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
                bool ret = obj.GetTransparent(a2, a3);
                LuaInterface.LuaDLL.lua_pushboolean(L, ret);
                return 1;
            }
            else
            {
                // Any other count, such as map:GetTransparent() with a count of 1, fails here
                // instead of reaching either overload.
                return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.MapData.GetTransparent");
            }
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAreas(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

		    // Same count-based choice as GetTransparent: 2 values select GetAreas(MapPos), 3
		    // select GetAreas(int, int), with the same truncation of the two numbers.
		    if (count == 2)
		    {
		        Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
		        Framework.MapPos a2 = LuaInterface.StackTraits<Framework.MapPos>.Check(L, 2);
		        System.Collections.Generic.List<Game.MapArea> ret = obj.GetAreas(a2);
		        // The returned List<Game.MapArea> reaches Lua as a userdata of the list type, so
		        // scripts use the list's exposed members rather than a plain Lua table.
		        LuaInterface.ToLua.PushSealed(L, ret);
		        return 1;
		    }
		    else if (count == 3)
		    {
		        Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
		        int a2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
		        int a3 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
		        System.Collections.Generic.List<Game.MapArea> ret = obj.GetAreas(a2, a3);
		        LuaInterface.ToLua.PushSealed(L, ret);
		        return 1;
		    }
		    else
		    {
		        return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.MapData.GetAreas");
		    }
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetArea(System.IntPtr L)
	{
		try
		{
			// Exactly receiver plus one name is accepted; map:GetArea() or extra arguments raise
			// an error before any lookup.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.MapData obj = (Game.MapData)LuaInterface.ToLua.CheckObject<Game.MapData>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Game.MapArea o = obj.GetArea(arg0);
			// Whatever GetArea returns for the string is pushed as the single result, including a
			// null value if the lookup yields one.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read from index
		// 1, or null, to the error report.
		object o = null;

		try
		{
			// ToObject does no type check, unlike CheckObject in the methods above; a nil receiver
			// gives null here, reading obj.name then throws, and the catch turns it into the
			// nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			string ret = obj.name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The receiver and a field-specific message are passed along so the resulting Lua
			// error can report a nil receiver for this field.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_resName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			string ret = obj.resName;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int ret = obj.mapWidth;
			// Integer fields go to Lua through lua_pushinteger, so a mapWidth of 64 reads back in
			// Lua as 64.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int ret = obj.mapHeight;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_rowCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int ret = obj.rowCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rowCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_colCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int ret = obj.colCount;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_blocks(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			byte[][] ret = obj.blocks;
			// The jagged byte array is pushed as one object; its inner rows are byte[] values
			// themselves.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index blocks on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_areas(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			System.Collections.Generic.List<Game.MapArea> ret = obj.areas;
			// The areas field goes through the same push as GetAreas' result, so both give Lua the
			// same kind of list value.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index areas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_units(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			System.Collections.Generic.List<Game.MapUnit> ret = obj.units;
			// units and ornas share the element type Game.MapUnit and are pushed the same way.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index units on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ornas(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			System.Collections.Generic.List<Game.MapUnit> ret = obj.ornas;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ornas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_mapCfg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			Game.MapCFG ret = obj.mapCfg;
			// mapCfg uses the general PushObject, which matches GetArea and the constructor rather
			// than the list fields.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCfg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver the same unchecked way as getters, so a nil receiver ends
			// in the same nil-index error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// The value being assigned sits at index 2; CheckString raises a Lua error when it
			// cannot be read as a string, and name is left unchanged.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_resName(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.resName = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapWidth(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// The assigned Lua number is truncated like the method arguments, so map.mapWidth =
			// 10.8 stores 10.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mapWidth = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapWidth on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapHeight(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.mapHeight = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapHeight on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_rowCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// rowCount and colCount are plain ints here; nothing in this setter checks them
			// against blocks or the map size.
			obj.rowCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rowCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_colCount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.colCount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index colCount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_blocks(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// CheckObjectArray reads index 2 as an array whose elements are byte[], and a value
			// that cannot be read that way raises a Lua error before blocks is replaced.
			byte[][] arg0 = LuaInterface.ToLua.CheckObjectArray<byte[]>(L, 2);
			obj.blocks = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index blocks on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_areas(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// The list is checked against the exact List<Game.MapArea> type before the cast, so a
			// list of another element type is rejected with a Lua error rather than an invalid
			// cast.
			System.Collections.Generic.List<Game.MapArea> arg0 = (System.Collections.Generic.List<Game.MapArea>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Game.MapArea>));
			obj.areas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index areas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_units(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// Same exact-type check as set_areas, here for List<Game.MapUnit>.
			System.Collections.Generic.List<Game.MapUnit> arg0 = (System.Collections.Generic.List<Game.MapUnit>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Game.MapUnit>));
			obj.units = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index units on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ornas(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// ornas takes the same list type as units, so a value read from one field passes the
			// check for the other.
			System.Collections.Generic.List<Game.MapUnit> arg0 = (System.Collections.Generic.List<Game.MapUnit>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Game.MapUnit>));
			obj.ornas = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ornas on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_mapCfg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.MapData obj = (Game.MapData)o;
			// The generic CheckObject<Game.MapCFG> rejects a non-MapCFG value before mapCfg is
			// replaced, so a failed assignment leaves the old configuration in place.
			Game.MapCFG arg0 = (Game.MapCFG)LuaInterface.ToLua.CheckObject<Game.MapCFG>(L, 2);
			obj.mapCfg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index mapCfg on a nil value");
		}
	}
}
