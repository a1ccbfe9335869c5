/*
 * Exposes the LogItem class to Lua scripts through the ToLua binding layer. Register declares the
 * class in a LuaState and binds a zero-argument constructor, string conversion, and a
 * getter/setter pair for each of its nineteen fields; the other static methods are those native
 * callbacks. Each callback reads its LogItem receiver from stack slot 1, and setters also read the
 * new value from slot 2. Values are converted between Lua and C# types: string fields as Lua
 * strings, the int fields type and devi_type as Lua integers, and the long time field as a Lua
 * number. Every callback catches exceptions and returns them to Lua through the ToLua exception
 * helpers.
 */
using System;
using Framework;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and no state of its own, so the only ordering need is that Register
/// runs on a state before scripts touch LogItem.
/// </summary>
public class Framework_LogItemWrap
{
	/// <summary>
	/// Must be called once per LuaState before any Lua code creates or indexes a LogItem, because
	/// the names bound here are the only way scripts reach the type.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares LogItem with object as its base type. Every RegFunction and RegVar call below
		// attaches to this class declaration until EndClass closes it.
		L.BeginClass(typeof(LogItem), typeof(object), null);
		// Scripts construct instances with LogItem.New(), which is routed to the constructor
		// callback that accepts no arguments.
		L.RegFunction("New", _CreateFramework_LogItem);
		// Binds the __tostring metamethod to ToLua's generic conversion, so tostring(item) in Lua
		// works on these objects.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds one Lua field name to a getter and setter pair. The quoted name is
		// what scripts index, so renaming it here breaks existing Lua code even though the C#
		// field is unchanged.
		L.RegVar("user", get_user, set_user);
		L.RegVar("plat", get_plat, set_plat);
		L.RegVar("sid", get_sid, set_sid);
		L.RegVar("role_id", get_role_id, set_role_id);
		L.RegVar("role_name", get_role_name, set_role_name);
		L.RegVar("type", get_type, set_type);
		L.RegVar("pack", get_pack, set_pack);
		L.RegVar("devi", get_devi, set_devi);
		L.RegVar("devi_type", get_devi_type, set_devi_type);
		L.RegVar("info", get_info, set_info);
		L.RegVar("bak", get_bak, set_bak);
		// The only long field. It crosses into Lua as a double-precision number, so very large
		// values lose exactness in both directions; see get_time and set_time.
		L.RegVar("time", get_time, set_time);
		L.RegVar("version", get_version, set_version);
		L.RegVar("packageVersion", get_packageVersion, set_packageVersion);
		L.RegVar("patchVersion", get_patchVersion, set_patchVersion);
		L.RegVar("deviceModel", get_deviceModel, set_deviceModel);
		L.RegVar("ip", get_ip, set_ip);
		L.RegVar("cpuUsage", get_cpuUsage, set_cpuUsage);
		L.RegVar("memoryUsage", get_memoryUsage, set_memoryUsage);
		// Closes the declaration opened by BeginClass. The two calls must stay paired around all
		// the registrations above.
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the static method as callable from native code. Under
	/// ahead-of-time compilation, a managed method handed to native code as a function pointer
	/// needs this mark.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateFramework_LogItem(IntPtr L)
	{
		try
		{
			// The stack top equals the argument count. LogItem.New() gives 0 and builds an object,
			// and LogItem.New(5) gives 1 and is rejected. A colon call LogItem:New() passes the
			// class table as an argument, so it is rejected too.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				LogItem obj = new LogItem();
				// Pushes the new instance onto the Lua stack, and the return value of 1 tells Lua
				// that one result was produced.
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any argument count other than zero raises a Lua error naming the constructor
				// instead of creating an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LogItem.New");
			}
		}
		catch (Exception e)
		{
			// Converts any managed exception thrown while constructing into a Lua error, so it
			// does not unwind through the native caller.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_user(IntPtr L)
	{
		// Declared outside the try block so the catch block can pass whatever was read from slot 1
		// to the exception handler.
		object o = null;

		try
		{
			// Slot 1 holds the receiver. Reading item.user in Lua calls this getter with item at
			// index 1.
			o = ToLua.ToObject(L, 1);
			// A null o casts to a null obj, so a nil receiver fails only at the field read below
			// with a NullReferenceException. An object of another type fails here with an
			// InvalidCastException. Both end in the catch block.
			LogItem obj = (LogItem)o;
			string ret = obj.user;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The handler receives the exception, the raw slot-1 value o, and a message about
			// indexing nil. This lets a nil receiver and a real failure be reported differently.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index user on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.plat;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index plat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.sid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_role_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.role_id;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index role_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_role_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.role_name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index role_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			int ret = obj.type;
			// An int field goes to Lua as an integer, so scripts see whole numbers with no
			// fractional part.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.pack;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_devi(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.devi;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index devi on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_devi_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			int ret = obj.devi_type;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index devi_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.info;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bak(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.bak;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bak on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			long ret = obj.time;
			// lua_pushnumber takes a double, so a long above 2^53 is rounded. For example,
			// 9007199254740993 reads back in Lua as 9007199254740992.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.version;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_packageVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.packageVersion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_patchVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.patchVersion;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index patchVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_deviceModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.deviceModel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deviceModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.ip;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cpuUsage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.cpuUsage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cpuUsage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_memoryUsage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string ret = obj.memoryUsage;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memoryUsage on a nil value");
		}
	}

	/// <summary>
	/// Setters use the same receiver lookup and error handling as the getters, then read the new
	/// value from slot 2. For example, item.user = "x" calls this with item at slot 1 and "x" at
	/// slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_user(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			// Checks slot 2 as a string argument and raises an error if it cannot be used as one,
			// so a bad value never reaches the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.user = arg0;
			// Returning 0 tells Lua that the assignment produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index user on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plat(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.plat = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index plat on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.sid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_role_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.role_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index role_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_role_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.role_name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index role_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			// luaL_checknumber returns a double, and the int cast drops the fraction toward zero.
			// So item.type = 3.9 stores 3, and -3.9 stores -3. Standard Lua also accepts a numeric
			// string such as "5" here.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pack(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.pack = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pack on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_devi(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.devi = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index devi on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_devi_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			// The same truncation applies here as for type: 2.7 becomes 2, and any fractional part
			// passed from Lua is silently lost.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.devi_type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index devi_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.info = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index info on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bak(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.bak = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bak on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			// The value arrives as a double, so the long cast truncates it: 1234.9 stores 1234.
			// Integers beyond 2^53 cannot be passed in exactly, so round trips through Lua are
			// exact only below that size.
			long arg0 = (long)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_version(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.version = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index version on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_packageVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.packageVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index packageVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_patchVersion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.patchVersion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index patchVersion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_deviceModel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.deviceModel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index deviceModel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ip(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ip = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ip on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cpuUsage(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.cpuUsage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cpuUsage on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_memoryUsage(IntPtr L)
	{
		object o = null;

		try
		{
			// As in every accessor here, o is assigned before the cast. The handler therefore sees
			// the raw slot-1 value even when the cast or the assignment throws.
			o = ToLua.ToObject(L, 1);
			LogItem obj = (LogItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.memoryUsage = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// All failures in this setter, including a non-string slot 2, a nil receiver or a
			// wrong receiver type, end up in this single handler.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index memoryUsage on a nil value");
		}
	}
}
