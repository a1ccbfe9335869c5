/*
 * Makes Framework.TextLoader usable from Lua as a class that inherits from WWWLoader. Lua can
 * construct it with New(), call OnPoolReset on an instance, and read or write its text field. The
 * getter and setter index the instance at stack slot 1 and report a nil receiver as an indexing
 * error.
 */
using System;
using Framework;
using LuaInterface;

public class Framework_TextLoaderWrap
{
	public static void Register(LuaState L)
	{
		// Passing WWWLoader as the base type lets Lua look up members registered for WWWLoader
		// when a TextLoader does not define them.
		L.BeginClass(typeof(Framework.TextLoader), typeof(Framework.WWWLoader), null);
		L.RegFunction("OnPoolReset", Framework_TextLoaderWrap.OnPoolReset);
		L.RegFunction("New", Framework_TextLoaderWrap._CreateFramework_TextLoader);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("text", new LuaCSFunction(Framework_TextLoaderWrap.get_text), new LuaCSFunction(Framework_TextLoaderWrap.set_text));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_TextLoader(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// lua_gettop counts the arguments passed to New. Only the zero-argument form exists,
			// so TextLoader.New(anything) takes the luaL_throw branch.
			if (num == 0)
			{
				TextLoader obj = new TextLoader();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.TextLoader.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolReset(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			TextLoader textLoader = (TextLoader)ToLua.CheckObject<TextLoader>(L, 1);
			textLoader.OnPoolReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_text(IntPtr L)
	{
		// obj is declared outside the try so the catch can see it. When slot 1 is nil, ToObject
		// returns null, reading .text throws, and toluaL_exception uses the null obj to report the
		// given nil-index message instead of a raw C# exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextLoader textLoader = (TextLoader)obj;
			string s = textLoader.text;
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_text(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextLoader textLoader = (TextLoader)obj;
			// CheckString raises an error for non-string values, and the field is then left
			// unchanged.
			string text = ToLua.CheckString(L, 2);
			textLoader.text = text;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index text on a nil value");
		}
		return result;
	}
}
