/*
 * Exposes Game.ExternalGLoader to Lua through the tolua binding layer. Register declares the class
 * with FairyGUI.GLoader as its Lua base and maps each Lua-visible name to one of the static
 * callbacks below. Each callback reads its arguments from the Lua stack L, calls the matching
 * member on the C# object, pushes any result and returns how many values it pushed. The methods
 * check the argument count and the object's type first, while the property accessors take slot 1
 * untyped and cast it. C# exceptions are caught and turned into Lua errors, and Register must run
 * before Lua code can call New or touch these members.
 */
using System;
using LuaInterface;

public class Game_ExternalGLoaderWrap
{
	public Game_ExternalGLoaderWrap()
	{
	}

	/// <summary>
	/// Names must be registered between BeginClass and EndClass. The base type passed to BeginClass
	/// lets Lua reach GLoader members that are not listed here. RegVar pairs a getter and a setter
	/// under one field name, so reading loader.save in Lua lands in get_save and assigning it lands
	/// in set_save.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.ExternalGLoader), typeof(FairyGUI.GLoader), null);
		L.RegFunction("Setup_AfterAdd", Setup_AfterAdd);
		L.RegFunction("ConstructFromResource", ConstructFromResource);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("New", _CreateGame_ExternalGLoader);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("useOptimizeGO", get_useOptimizeGO, set_useOptimizeGO);
		L.RegVar("loadType", get_loadType, set_loadType);
		L.RegVar("loadPriority", get_loadPriority, set_loadPriority);
		L.RegVar("save", get_save, set_save);
		L.RegVar("cache", get_cache, set_cache);
		L.EndClass();
	}

	/// <summary>
	/// Lua constructor, called as Game.ExternalGLoader.New(). Only the form with no arguments
	/// builds an object; passing any argument makes luaL_throw raise a Lua error. It returns 1
	/// because the new object is left on the stack.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGame_ExternalGLoader(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.ExternalGLoader obj = new Game.ExternalGLoader();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.ExternalGLoader.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Setup_AfterAdd(IntPtr L)
	{
		try
		{
			// A colon-syntax call puts the loader in slot 1, so the two real arguments sit in
			// slots 2 and 3 and exactly three values are required.
			ToLua.CheckArgsCount(L, 3);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)ToLua.CheckObject<Game.ExternalGLoader>(L, 1);
			FairyGUI.Utils.ByteBuffer arg0 = (FairyGUI.Utils.ByteBuffer)ToLua.CheckObject<FairyGUI.Utils.ByteBuffer>(L, 2);
			// Lua numbers arrive as doubles and the cast truncates toward zero, so 2.7 becomes 2
			// and -1.5 becomes -1.
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.Setup_AfterAdd(arg0, arg1);
			// Returns 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ConstructFromResource(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so a call that passes any extra value fails the count
			// check before the method runs.
			ToLua.CheckArgsCount(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)ToLua.CheckObject<Game.ExternalGLoader>(L, 1);
			obj.ConstructFromResource();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(IntPtr L)
	{
		try
		{
			// As with ConstructFromResource, slot 1 must be an ExternalGLoader and no other
			// arguments are allowed.
			ToLua.CheckArgsCount(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)ToLua.CheckObject<Game.ExternalGLoader>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_useOptimizeGO(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was found in slot 1 to
		// toluaL_exception together with the message naming the member.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// ToObject does not check the type, so a wrong value in slot 1 fails at this cast and
			// ends up in the same catch block.
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			bool ret = obj.useOptimizeGO;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useOptimizeGO on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			Framework.LoadType ret = obj.loadType;
			// The enum value is pushed with ToLua.Push, unlike the boolean fields, which use
			// lua_pushboolean.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_loadPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			Framework.LoadPriority ret = obj.loadPriority;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_save(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			bool ret = obj.save;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index save on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			bool ret = obj.cache;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cache on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_useOptimizeGO(IntPtr L)
	{
		// Setters get the object in slot 1 and the assigned value in slot 2, and they return 0
		// because an assignment yields nothing to Lua.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			// luaL_checkboolean checks that slot 2 is a boolean before the field is written.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.useOptimizeGO = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useOptimizeGO on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			// CheckObject validates slot 2 against the enum type before the cast, so a value of
			// another type is rejected before it is assigned.
			Framework.LoadType arg0 = (Framework.LoadType)ToLua.CheckObject(L, 2, typeof(Framework.LoadType));
			obj.loadType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_loadPriority(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			Framework.LoadPriority arg0 = (Framework.LoadPriority)ToLua.CheckObject(L, 2, typeof(Framework.LoadPriority));
			obj.loadPriority = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loadPriority on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_save(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.save = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index save on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cache(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ExternalGLoader obj = (Game.ExternalGLoader)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.cache = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cache on a nil value");
		}
	}
}
