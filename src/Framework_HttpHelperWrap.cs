/// <summary>
/// Makes Framework.HttpHelper reachable from Lua. Register creates the class table with a
/// constructor, a __tostring handler and the static SendRequest1. The SendRequest1 callback checks
/// the argument count and forwards two strings and an optional callback to the C# method.
/// </summary>
public class Framework_HttpHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.HttpHelper), typeof(object), null);
		L.RegFunction("SendRequest1", SendRequest1);
		L.RegFunction("New", _CreateFramework_HttpHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_HttpHelper(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Framework.HttpHelper obj = new Framework.HttpHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.HttpHelper.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SendRequest1(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Uses the dot-call form, so arguments start at slot 1 and HttpHelper.SendRequest1(a,
			// b) gives count 2. A colon call would add the class table and shift every argument.
			if (count == 2)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.HttpHelper.SendRequest1(arg0, arg1, null);
				return 0;
			}
			else if (count == 3)
			{
				string arg0 = LuaInterface.ToLua.CheckString(L, 1);
				string arg1 = LuaInterface.ToLua.CheckString(L, 2);
				// Converts the third argument into an HttpRequestCallback delegate. With only two
				// arguments, the C# method receives null instead.
				Framework.HttpRequestCallback arg2 = (Framework.HttpRequestCallback)LuaInterface.ToLua.CheckDelegate<Framework.HttpRequestCallback>(L, 3);
				Framework.HttpHelper.SendRequest1(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.HttpHelper.SendRequest1");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
