/*
 * Exposes Framework.PathManager to Lua scripts through the tolua runtime: Register builds a Lua
 * class table whose base is Framework.Manager. The table holds a constructor, a string conversion
 * and seventeen string fields, each backed by a getter and setter pair. Every callback reads its
 * arguments off the Lua stack of the IntPtr state it receives and pushes any result back. Every
 * callback returns the count of values it pushed. Any managed exception is caught and turned into
 * a Lua error, so no exception crosses back into native Lua code. The wrapper holds no state of
 * its own; every field read or write goes straight to the PathManager instance passed from Lua.
 */
using System;
using LuaInterface;
using Framework;

public class Framework_PathManagerWrap
{
	/// <summary>
	/// Must run while the LuaState is being set up, before any script indexes PathManager. The
	/// calls between BeginClass and EndClass all land in the class table that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing Framework.Manager as the base type lets Lua lookups that miss on PathManager
		// fall through to whatever the Manager wrapper registers.
		L.BeginClass(typeof(Framework.PathManager), typeof(Framework.Manager), null);
		// Bound as New, so Lua builds instances with a dotted call such as PathManager.New(). The
		// constructor callback rejects any arguments.
		L.RegFunction("New", _CreateFramework_PathManager);
		// Uses the shared tolua conversion, so tostring on an instance goes through
		// ToLua.op_ToString rather than a PathManager-specific routine.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs the Lua field name with a getter, which runs when Lua reads the field,
		// and a setter, which runs on assignment. The same pattern repeats for the remaining
		// sixteen fields.
		L.RegVar("streamingAssetPathFile", get_streamingAssetPathFile, set_streamingAssetPathFile);
		L.RegVar("persistentDataPathFile", get_persistentDataPathFile, set_persistentDataPathFile);
		L.RegVar("streamingAssetPathWWW", get_streamingAssetPathWWW, set_streamingAssetPathWWW);
		L.RegVar("persistentDataPathWWW", get_persistentDataPathWWW, set_persistentDataPathWWW);
		L.RegVar("externalPath", get_externalPath, set_externalPath);
		L.RegVar("root", get_root, set_root);
		L.RegVar("lua", get_lua, set_lua);
		L.RegVar("ui", get_ui, set_ui);
		L.RegVar("config", get_config, set_config);
		L.RegVar("map", get_map, set_map);
		L.RegVar("map_ab", get_map_ab, set_map_ab);
		L.RegVar("action", get_action, set_action);
		L.RegVar("effect", get_effect, set_effect);
		L.RegVar("audio", get_audio, set_audio);
		L.RegVar("texture", get_texture, set_texture);
		L.RegVar("record", get_record, set_record);
		L.RegVar("image", get_image, set_image);
		// Closes the class table opened by BeginClass. Registrations placed after this line would
		// not belong to PathManager.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks these static methods as callbacks handed to native Lua code, which AOT
	/// builds need in order to produce callable entry points.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_PathManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed. A colon call such as
			// PathManager:New() passes the class table as an extra argument, so count becomes 1
			// and the call fails.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				// Only the parameterless constructor is reachable from Lua.
				Framework.PathManager obj = new Framework.PathManager();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the pushed userdata for the new object, is
				// the call's result.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error with this message. The value it returns only
				// satisfies the method's return type.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.PathManager.New");
			}
		}
		catch (Exception e)
		{
			// Converts any exception thrown by the constructor into a Lua error instead of letting
			// it unwind through native frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_streamingAssetPathFile(IntPtr L)
	{
		// Declared outside the try so the catch block can pass along whatever was read from stack
		// slot 1, including null if nothing usable was there.
		object o = null;

		try
		{
			// Slot 1 holds the instance being indexed, that is, the pm in the Lua expression
			// pm.streamingAssetPathFile.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A value in slot 1 that is not a PathManager makes this cast throw, and the catch
			// block reports it as a Lua error.
			Framework.PathManager obj = (Framework.PathManager)o;
			string ret = obj.streamingAssetPathFile;
			// Pushes the string onto the Lua stack for the caller. If the field holds null, what
			// Lua receives depends on the tolua push routine.
			LuaDLL.lua_pushstring(L, ret);
			// The single pushed value becomes the result of the Lua field read.
			return 1;
		}
		catch (Exception e)
		{
			// When the instance could not be obtained, for example when Lua indexed a nil value,
			// this text is passed in as the fallback error message.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingAssetPathFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_persistentDataPathFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads the field in the same way as the streamingAssetPathFile getter; only the field
			// name and the error text differ.
			string ret = obj.persistentDataPathFile;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index persistentDataPathFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_streamingAssetPathWWW(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads the value as a string from the instance, like every getter here. No conversion
			// or path joining happens in this wrapper.
			string ret = obj.streamingAssetPathWWW;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingAssetPathWWW on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_persistentDataPathWWW(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// A Lua read such as pm.persistentDataPathWWW runs this with pm in slot 1 and yields
			// one string.
			string ret = obj.persistentDataPathWWW;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index persistentDataPathWWW on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_externalPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// The externalPath value is returned exactly as stored on the instance.
			string ret = obj.externalPath;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index externalPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_root(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Example: local r = pm.root calls this with pm at slot 1, pushes obj.root, and
			// returns 1, so r receives that string.
			string ret = obj.root;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index root on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// The Lua-side field named lua maps to the managed member of the same name on the
			// instance.
			string ret = obj.lua;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lua on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ui(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Same read-and-push sequence; a nil or wrongly typed receiver is reported with the
			// ui-specific message.
			string ret = obj.ui;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ui on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_config(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads config from the instance given in slot 1.
			string ret = obj.config;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index config on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_map(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads map from the instance given in slot 1.
			string ret = obj.map;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_map_ab(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// The underscore name map_ab is kept the same on the Lua side and the managed side.
			string ret = obj.map_ab;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_ab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_action(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads action from the instance given in slot 1.
			string ret = obj.action;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index action on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads effect from the instance given in slot 1.
			string ret = obj.effect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audio(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads audio from the instance given in slot 1.
			string ret = obj.audio;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audio on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads texture from the instance given in slot 1.
			string ret = obj.texture;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_record(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Reads record from the instance given in slot 1.
			string ret = obj.record;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index record on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_image(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Last getter registered in Register. Its setter pair appears at the end of the class.
			string ret = obj.image;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index image on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_streamingAssetPathFile(IntPtr L)
	{
		object o = null;

		try
		{
			// As with the getters, slot 1 holds the target instance of the assignment
			// pm.streamingAssetPathFile = value.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Slot 2 holds the assigned value. CheckString makes a non-string argument fail
			// through tolua's argument checking instead of storing an arbitrary object.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.streamingAssetPathFile = arg0;
			// Returning 0 means nothing is pushed; an assignment has no result in Lua.
			return 0;
		}
		catch (Exception e)
		{
			// The setter reuses the getter's message, so a failed write on a nil receiver reads
			// the same as a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingAssetPathFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_persistentDataPathFile(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Writes go straight into the instance field with no validation beyond the string
			// check.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.persistentDataPathFile = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index persistentDataPathFile on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_streamingAssetPathWWW(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Example: pm.streamingAssetPathWWW = "x" puts pm at slot 1 and "x" at slot 2, stores
			// "x", and pushes nothing.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.streamingAssetPathWWW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index streamingAssetPathWWW on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_persistentDataPathWWW(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Later reads through get_persistentDataPathWWW return whatever string is stored here.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.persistentDataPathWWW = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index persistentDataPathWWW on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_externalPath(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// The value is validated as a string before it is assigned to externalPath.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.externalPath = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index externalPath on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_root(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Changing root here updates only the root member. The other path fields are separate
			// members and are not recomputed by this wrapper.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.root = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index root on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lua(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns the Lua-side lua field on the instance.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.lua = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lua on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ui(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns ui after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.ui = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ui on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_config(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns config after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.config = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index config on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_map(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns map after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.map = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_map_ab(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns map_ab after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.map_ab = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_ab on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_action(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns action after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.action = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index action on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effect(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns effect after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.effect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index effect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audio(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns audio after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.audio = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index audio on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_texture(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns texture after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.texture = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index texture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_record(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns record after the string check on slot 2.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.record = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index record on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_image(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.PathManager obj = (Framework.PathManager)o;
			// Assigns image, the last field registered with RegVar.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.image = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Errors from the cast, the string check or the assignment all end here as a Lua error
			// for the calling script.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index image on a nil value");
		}
	}
}
