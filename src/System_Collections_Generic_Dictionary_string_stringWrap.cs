/*
 * Binds Dictionary<string,string> for Lua under the name Dictionary_string_string, so scripts can
 * build the string maps the SDK wrappers require: New() creates an empty one and Add(key, value)
 * fills it.
 */
using System;
using LuaInterface;

public class System_Collections_Generic_Dictionary_string_stringWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(System.Collections.Generic.Dictionary<string,string>), typeof(System.Object), "Dictionary_string_string");
		L.RegFunction("Add", Add);
		L.RegFunction("New", _CreateSystem_Collections_Generic_Dictionary_string_string);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateSystem_Collections_Generic_Dictionary_string_string(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument constructor is bound; New(x) with any argument falls to the
			// error below.
			if (count == 0)
			{
				System.Collections.Generic.Dictionary<string,string> obj = new System.Collections.Generic.Dictionary<string,string>();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: System.Collections.Generic.Dictionary<string,string>.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Add(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			System.Collections.Generic.Dictionary<string,string> obj = (System.Collections.Generic.Dictionary<string,string>)ToLua.CheckObject(L, 1, typeof(System.Collections.Generic.Dictionary<string,string>));
			string arg0 = ToLua.CheckString(L, 2);
			string arg1 = ToLua.CheckString(L, 3);
			// Dictionary.Add throws on a repeated key, so d:Add('k', 'a') followed by d:Add('k',
			// 'b') becomes a Lua error rather than an overwrite.
			obj.Add(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
