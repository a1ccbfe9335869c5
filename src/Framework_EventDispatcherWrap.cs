/// <summary>
/// Exposes Framework.EventDispatcher to Lua through tolua-style bindings. Register opens a class
/// entry for the type, binds each Lua-visible name to one of the static callbacks below, and then
/// closes the entry. Each callback reads its arguments from the Lua stack, calls the C# method and
/// pushes any result. It then returns how many values it pushed. For the instance methods, stack
/// index 1 holds the dispatcher itself, as in the Lua call d:AddEventListener(name, fn). Some
/// methods are overloaded, and the callback picks the overload by the stack size from lua_gettop.
/// </summary>
public class Framework_EventDispatcherWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All RegFunction calls sit between BeginClass and EndClass, so each name attaches to this
		// class entry.
		L.BeginClass(typeof(Framework.EventDispatcher), typeof(System.Object), null);
		L.RegFunction("AddEventListener", AddEventListener);
		L.RegFunction("RemoveEventListener", RemoveEventListener);
		L.RegFunction("RemoveEventListeners", RemoveEventListeners);
		L.RegFunction("HasEventListener", HasEventListener);
		L.RegFunction("DispatchEvent", DispatchEvent);
		L.RegFunction("New", _CreateFramework_EventDispatcher);
		// __tostring is a Lua metamethod, so tostring(dispatcher) in Lua goes through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback with the LuaCSFunction shape, which
	/// ahead-of-time compiled targets need in order to call it from native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_EventDispatcher(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only an empty stack is accepted. EventDispatcher.New() passes nothing and succeeds,
			// while EventDispatcher:New() passes the class table as one value and reaches
			// luaL_throw.
			if (count == 0)
			{
				Framework.EventDispatcher obj = new Framework.EventDispatcher();
				LuaInterface.ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that the one pushed value, the new object, is the call's
				// result.
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.EventDispatcher.New");
			}
		}
		catch (System.Exception e)
		{
			// The catch stops the exception from propagating out of a native callback, and
			// toluaL_exception reports it to Lua as an error instead.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddEventListener(System.IntPtr L)
	{
		try
		{
			// Exactly three values are required: the dispatcher, the event name, and a Lua
			// function that CheckDelegate converts to an EventDelegate. A wrong count or type
			// fails before AddEventListener runs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.EventDelegate arg1 = (Framework.EventDelegate)LuaInterface.ToLua.CheckDelegate<Framework.EventDelegate>(L, 3);
			obj.AddEventListener(arg0, arg1);
			// The return value is 0 because nothing is pushed back to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEventListener(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.EventDelegate arg1 = (Framework.EventDelegate)LuaInterface.ToLua.CheckDelegate<Framework.EventDelegate>(L, 3);
			obj.RemoveEventListener(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEventListeners(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With one value, only the dispatcher is present and the parameterless overload is
			// called. With two values, an event name is added and the string overload is called.
			// Any other count falls through to luaL_throw.
			if (count == 1)
			{
				Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
				obj.RemoveEventListeners();
				return 0;
			}
			else if (count == 2)
			{
				Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.RemoveEventListeners(arg0);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EventDispatcher.RemoveEventListeners");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasEventListener(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With two values, the name-only overload is called. With three values, a delegate is
			// also converted and passed to the two-argument overload. Either way the bool comes
			// back as a single Lua boolean.
			if (count == 2)
			{
				Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				bool o = obj.HasEventListener(arg0);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.EventDelegate arg1 = (Framework.EventDelegate)LuaInterface.ToLua.CheckDelegate<Framework.EventDelegate>(L, 3);
				bool o = obj.HasEventListener(arg0, arg1);
				LuaInterface.LuaDLL.lua_pushboolean(L, o);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.EventDispatcher.HasEventListener");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchEvent(System.IntPtr L)
	{
		try
		{
			// The second value must already be an EventArguments object on the Lua side. The bool
			// that DispatchEvent returns is pushed as the only result.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.EventDispatcher obj = (Framework.EventDispatcher)LuaInterface.ToLua.CheckObject<Framework.EventDispatcher>(L, 1);
			Framework.EventArguments arg0 = (Framework.EventArguments)LuaInterface.ToLua.CheckObject<Framework.EventArguments>(L, 2);
			bool o = obj.DispatchEvent(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
