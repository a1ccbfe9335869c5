/*
 * Exposes Framework.LuaSocketClient to Lua through tolua. Register declares the class with
 * System.Object as its base and binds Lua-side names to the static callbacks below. Each callback
 * reads its arguments from the Lua stack L, calls the matching instance member or static field,
 * pushes any result, and returns how many values it pushed. Overloads are chosen by counting stack
 * arguments with lua_gettop. Exceptions from argument checks or from the client itself are caught
 * and turned into Lua errors by toluaL_exception, so none escape back into the native Lua call.
 */
using System;
using LuaInterface;

public class Framework_LuaSocketClientWrap
{
	/// <summary>
	/// Every RegFunction, RegVar and RegConstant call must sit between BeginClass and EndClass,
	/// because they attach to the class that BeginClass opened. Each entry is keyed by the name Lua
	/// code uses.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.LuaSocketClient), typeof(System.Object));
		L.RegFunction("Connect", new LuaCSFunction(Framework_LuaSocketClientWrap.Connect));
		L.RegFunction("Send", new LuaCSFunction(Framework_LuaSocketClientWrap.Send));
		L.RegFunction("Close", new LuaCSFunction(Framework_LuaSocketClientWrap.Close));
		L.RegFunction("Dispose", new LuaCSFunction(Framework_LuaSocketClientWrap.Dispose));
		// Lua creates instances by calling New with one string, which is routed to the constructor
		// wrapper.
		L.RegFunction("New", new LuaCSFunction(Framework_LuaSocketClientWrap._CreateFramework_LuaSocketClient));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("onConnectEvent", new LuaCSFunction(Framework_LuaSocketClientWrap.get_onConnectEvent), new LuaCSFunction(Framework_LuaSocketClientWrap.set_onConnectEvent));
		L.RegVar("onConnectErrorEvent", new LuaCSFunction(Framework_LuaSocketClientWrap.get_onConnectErrorEvent), new LuaCSFunction(Framework_LuaSocketClientWrap.set_onConnectErrorEvent));
		L.RegVar("onCloseEvent", new LuaCSFunction(Framework_LuaSocketClientWrap.get_onCloseEvent), new LuaCSFunction(Framework_LuaSocketClientWrap.set_onCloseEvent));
		// COMPRESS, ENCRYPT, COMPRESS_MIN_LEN and HandleReconnectCacheMsg are static on
		// LuaSocketClient. Their accessors read no instance, so writing one through any client
		// reference changes it for every client.
		L.RegVar("COMPRESS", new LuaCSFunction(Framework_LuaSocketClientWrap.get_COMPRESS), new LuaCSFunction(Framework_LuaSocketClientWrap.set_COMPRESS));
		L.RegVar("ENCRYPT", new LuaCSFunction(Framework_LuaSocketClientWrap.get_ENCRYPT), new LuaCSFunction(Framework_LuaSocketClientWrap.set_ENCRYPT));
		L.RegVar("COMPRESS_MIN_LEN", new LuaCSFunction(Framework_LuaSocketClientWrap.get_COMPRESS_MIN_LEN), new LuaCSFunction(Framework_LuaSocketClientWrap.set_COMPRESS_MIN_LEN));
		// These constants are passed by value when Register runs, so Lua sees the values they had
		// at that moment.
		L.RegConstant("BUFFER_SIZE", Framework.LuaSocketClient.BUFFER_SIZE);
		L.RegConstant("HEADER_LENGTH", Framework.LuaSocketClient.HEADER_LENGTH);
		L.RegConstant("PROTOCOL_LENGTH", Framework.LuaSocketClient.PROTOCOL_LENGTH);
		L.RegVar("HandleReconnectCacheMsg", new LuaCSFunction(Framework_LuaSocketClientWrap.get_HandleReconnectCacheMsg), new LuaCSFunction(Framework_LuaSocketClientWrap.set_HandleReconnectCacheMsg));
		L.RegVar("id", new LuaCSFunction(Framework_LuaSocketClientWrap.get_id), new LuaCSFunction(Framework_LuaSocketClientWrap.set_id));
		L.RegVar("host", new LuaCSFunction(Framework_LuaSocketClientWrap.get_host), new LuaCSFunction(Framework_LuaSocketClientWrap.set_host));
		L.RegVar("port", new LuaCSFunction(Framework_LuaSocketClientWrap.get_port), new LuaCSFunction(Framework_LuaSocketClientWrap.set_port));
		// With a null setter, connected is read-only from Lua.
		L.RegVar("connected", new LuaCSFunction(Framework_LuaSocketClientWrap.get_connected), null);
		L.EndClass();
	}

	/// <summary>
	/// Accepts exactly one argument, a string that is passed to the constructor. It pushes the new
	/// object and returns 1; any other argument count raises a Lua error with the message below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_LuaSocketClient(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				string str = ToLua.CheckString(L, 1);
				Framework.LuaSocketClient obj = new Framework.LuaSocketClient(str);
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LuaSocketClient.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Picks the overload by stack size. A count of 1 (self only) calls the parameterless Connect,
	/// and 3 (self, host, port) calls Connect(host, port). Counts of 0, 2, or 4 and more fall
	/// through to the error. It returns 0 because nothing is pushed.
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
				Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
				luaSocketClient.Connect();
				result = 0;
			}
			else if (num == 3)
			{
				Framework.LuaSocketClient luaSocketClient2 = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
				string host = ToLua.CheckString(L, 2);
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 8080.9
				// becomes 8080.
				int port = (int)LuaDLL.luaL_checknumber(L, 3);
				luaSocketClient2.Connect(host, port);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LuaSocketClient.Connect");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// With 2 arguments (self, bytes) the raw buffer is sent as is. With 4 arguments (self, proto,
	/// id, ByteArray) the three-parameter overload is used. Every other count raises a Lua error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Send(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
				// Converts Lua argument 2 into a byte[] or raises an error if it cannot.
				byte[] sendBuffer = ToLua.CheckByteBuffer(L, 2);
				luaSocketClient.Send(sendBuffer);
				result = 0;
			}
			else if (num == 4)
			{
				Framework.LuaSocketClient luaSocketClient2 = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
				int proto = (int)LuaDLL.luaL_checknumber(L, 2);
				// The double from Lua is cast to uint after any fractional part is dropped, e.g.
				// 7.5 becomes 7.
				uint id = (uint)LuaDLL.luaL_checknumber(L, 3);
				Framework.ByteArray sendBuffer = (Framework.ByteArray)ToLua.CheckObject<Framework.ByteArray>(L, 4);
				luaSocketClient2.Send(proto, id, sendBuffer);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.LuaSocketClient.Send");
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
			// Requires exactly one argument, the client itself, before the cast. A call with extra
			// arguments fails here instead of closing.
			ToLua.CheckArgsCount(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
			luaSocketClient.Close();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// Same single-argument check as Close, then releases the client through its Dispose.
			ToLua.CheckArgsCount(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)ToLua.CheckObject<Framework.LuaSocketClient>(L, 1);
			luaSocketClient.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onConnectEvent(IntPtr L)
	{
		// Instance getters use ToObject rather than CheckObject, so a nil or wrong-typed self
		// surfaces as an exception from the cast or the member access. obj is declared outside the
		// try so the catch can hand it, with the nil-index message, to toluaL_exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			Action<Framework.LuaSocketClient> onConnectEvent = luaSocketClient.onConnectEvent;
			ToLua.Push(L, onConnectEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onConnectEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onConnectErrorEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// The error callback takes the client and an int in addition to the sender.
			Action<Framework.LuaSocketClient, int> onConnectErrorEvent = luaSocketClient.onConnectErrorEvent;
			ToLua.Push(L, onConnectErrorEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onConnectErrorEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_onCloseEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			Action<Framework.LuaSocketClient> onCloseEvent = luaSocketClient.onCloseEvent;
			ToLua.Push(L, onCloseEvent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onCloseEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_COMPRESS(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.LuaSocketClient.COMPRESS);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ENCRYPT(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.LuaSocketClient.ENCRYPT);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_COMPRESS_MIN_LEN(IntPtr L)
	{
		int result;
		try
		{
			// Pushed as a Lua integer.
			LuaDLL.lua_pushinteger(L, Framework.LuaSocketClient.COMPRESS_MIN_LEN);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HandleReconnectCacheMsg(IntPtr L)
	{
		int result;
		try
		{
			LuaDLL.lua_pushboolean(L, Framework.LuaSocketClient.HandleReconnectCacheMsg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// The client's id string is pushed as a Lua string.
			string id = luaSocketClient.id;
			LuaDLL.lua_pushstring(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_host(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			string host = luaSocketClient.host;
			LuaDLL.lua_pushstring(L, host);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index host on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_port(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			int port = luaSocketClient.port;
			LuaDLL.lua_pushinteger(L, port);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index port on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_connected(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// Reports the client's current connection flag. This getter has no setter partner.
			bool connected = luaSocketClient.connected;
			LuaDLL.lua_pushboolean(L, connected);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index connected on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onConnectEvent(IntPtr L)
	{
		// tolua setters receive self at index 1 and the new value at index 2.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// CheckDelegate converts the Lua function at index 2 into the Action type. The
			// assignment replaces any earlier handler instead of adding to it.
			Action<Framework.LuaSocketClient> value = (Action<Framework.LuaSocketClient>)ToLua.CheckDelegate<Action<Framework.LuaSocketClient>>(L, 2);
			luaSocketClient.onConnectEvent = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onConnectEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onConnectErrorEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			Action<Framework.LuaSocketClient, int> value = (Action<Framework.LuaSocketClient, int>)ToLua.CheckDelegate<Action<Framework.LuaSocketClient, int>>(L, 2);
			luaSocketClient.onConnectErrorEvent = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onConnectErrorEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_onCloseEvent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			Action<Framework.LuaSocketClient> value = (Action<Framework.LuaSocketClient>)ToLua.CheckDelegate<Action<Framework.LuaSocketClient>>(L, 2);
			luaSocketClient.onCloseEvent = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index onCloseEvent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_COMPRESS(IntPtr L)
	{
		int result;
		try
		{
			bool compress = LuaDLL.luaL_checkboolean(L, 2);
			Framework.LuaSocketClient.COMPRESS = compress;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ENCRYPT(IntPtr L)
	{
		int result;
		try
		{
			bool encrypt = LuaDLL.luaL_checkboolean(L, 2);
			Framework.LuaSocketClient.ENCRYPT = encrypt;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_COMPRESS_MIN_LEN(IntPtr L)
	{
		int result;
		try
		{
			// Truncated toward zero like other numeric arguments, so 64.7 stores 64.
			int compressMinLen = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.LuaSocketClient.COMPRESS_MIN_LEN = compressMinLen;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HandleReconnectCacheMsg(IntPtr L)
	{
		int result;
		try
		{
			bool handleReconnectCacheMsg = LuaDLL.luaL_checkboolean(L, 2);
			Framework.LuaSocketClient.HandleReconnectCacheMsg = handleReconnectCacheMsg;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// CheckString raises an error unless argument 2 can be read as a string, so id stays
			// unchanged on bad input.
			string id = ToLua.CheckString(L, 2);
			luaSocketClient.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_host(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			string host = ToLua.CheckString(L, 2);
			luaSocketClient.host = host;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index host on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_port(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.LuaSocketClient luaSocketClient = (Framework.LuaSocketClient)obj;
			// Port values from Lua are truncated to int before they are stored.
			int port = (int)LuaDLL.luaL_checknumber(L, 2);
			luaSocketClient.port = port;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index port on a nil value");
		}
		return result;
	}
}
