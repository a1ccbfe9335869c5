/*
 * Exposes Framework.LuaWebSocketClient to Lua. Register names LuaSocketClient as the base type, so
 * Lua lookups for members not bound here can resolve through the base class binding. Connect and
 * Close are rebound so they call this type's own methods. Callbacks follow the same pattern as the
 * base wrapper: read the stack, call the member, push results, and turn exceptions into Lua
 * errors.
 */
using System;
using LuaInterface;

public class Framework_LuaWebSocketClientWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.LuaWebSocketClient), typeof(Framework.LuaSocketClient));
		L.RegFunction("Connect", new LuaCSFunction(Framework_LuaWebSocketClientWrap.Connect));
		L.RegFunction("Close", new LuaCSFunction(Framework_LuaWebSocketClientWrap.Close));
		L.RegFunction("New", new LuaCSFunction(Framework_LuaWebSocketClientWrap._CreateFramework_LuaWebSocketClient));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// url has no setter and is read-only from Lua.
		L.RegVar("url", new LuaCSFunction(Framework_LuaWebSocketClientWrap.get_url), null);
		L.EndClass();
	}

	/// <summary>
	/// Takes one string argument, passed to the constructor as the id. Any other count raises a Lua
	/// error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_LuaWebSocketClient(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string id = ToLua.CheckString(L, 1);
				Framework.LuaWebSocketClient obj = new Framework.LuaWebSocketClient(id);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LuaWebSocketClient.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Chooses the overload by argument count: 1 calls Connect(), 2 calls Connect(url), and 3 calls
	/// Connect(host, port). Other counts raise a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Connect(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Framework.LuaWebSocketClient luaWebSocketClient = (Framework.LuaWebSocketClient)ToLua.CheckObject<Framework.LuaWebSocketClient>(L, 1);
				luaWebSocketClient.Connect();
				result = 0;
			}
			else if (num == 2)
			{
				Framework.LuaWebSocketClient luaWebSocketClient2 = (Framework.LuaWebSocketClient)ToLua.CheckObject<Framework.LuaWebSocketClient>(L, 1);
				string url = ToLua.CheckString(L, 2);
				luaWebSocketClient2.Connect(url);
				result = 0;
			}
			else if (num == 3)
			{
				Framework.LuaWebSocketClient luaWebSocketClient3 = (Framework.LuaWebSocketClient)ToLua.CheckObject<Framework.LuaWebSocketClient>(L, 1);
				string host = ToLua.CheckString(L, 2);
				// The Lua number is truncated to int, so 443.2 becomes 443.
				int port = (int)LuaDLL.luaL_checknumber(L, 3);
				luaWebSocketClient3.Connect(host, port);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LuaWebSocketClient.Connect");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Close(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the client, is required.
			ToLua.CheckArgsCount(L, 1);
			Framework.LuaWebSocketClient luaWebSocketClient = (Framework.LuaWebSocketClient)ToLua.CheckObject<Framework.LuaWebSocketClient>(L, 1);
			luaWebSocketClient.Close();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaWebSocketClient luaWebSocketClient = (Framework.LuaWebSocketClient)obj;
			string url = luaWebSocketClient.url;
			LuaDLL.lua_pushstring(L, url);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index url on a nil value");
		}
		return result;
	}
}
