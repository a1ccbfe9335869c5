/// <summary>
/// Exposes Framework.ActionLoader to Lua through ToLua. Register opens the class with
/// AssetBundleLoader as its Lua base, binds a zero-argument constructor, OnPoolReset, a tostring
/// metamethod and a readable and writable actionData field, then closes the class; the bindings
/// only attach to this class because they come between BeginClass and EndClass. Each callback reads
/// the instance from stack slot 1 and any arguments after it, calls the C# member, pushes any
/// result and returns the number of values pushed. Exceptions are turned into Lua errors by
/// toluaL_exception.
/// </summary>
public class Framework_ActionLoaderWrap
{
	public static  void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.ActionLoader), typeof(Framework.AssetBundleLoader), null);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("New", _CreateFramework_ActionLoader);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Both a getter and a setter are bound, so Lua scripts can read and also assign
		// actionData.
		L.RegVar("actionData", get_actionData, set_actionData);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_ActionLoader(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// New accepts no arguments at all; for example, ActionLoader.New(x) gives a count of 1
			// and raises the constructor error.
			if (count == 0)
			{
				Framework.ActionLoader obj = new Framework.ActionLoader();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.ActionLoader.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error when slot 1 is not an ActionLoader, so OnPoolReset is
			// never called on the wrong type.
			Framework.ActionLoader obj = (Framework.ActionLoader)LuaInterface.ToLua.CheckObject<Framework.ActionLoader>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_actionData(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the instance, which may be
		// null, to the exception reporter together with the nil-index message.
		object o = null;
		
		try
		{
			// ToObject does no type check here, unlike CheckObject. A nil receiver leaves obj
			// null, and the field access then throws inside the try.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.ActionLoader obj = (Framework.ActionLoader)o;
			Framework.ActionData ret = obj.actionData;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actionData on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_actionData(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.ActionLoader obj = (Framework.ActionLoader)o;
			// The assigned value must be an ActionData, or CheckObject raises a Lua error before
			// the field is changed.
			Framework.ActionData arg0 = (Framework.ActionData)LuaInterface.ToLua.CheckObject<Framework.ActionData>(L, 2);
			obj.actionData = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index actionData on a nil value");
		}
	}
}
