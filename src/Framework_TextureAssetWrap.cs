/*
 * Makes Framework.TextureAsset usable from Lua as a subclass of AbstractAsset. Lua can construct
 * it with New(), call Dispose on it, read and write its untyped asset field, and read its texture
 * field. The accessors take the instance from stack slot 1, and the setter takes the new value
 * from slot 2.
 */
using System;
using Framework;
using LuaInterface;
using UnityEngine;

public class Framework_TextureAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.TextureAsset), typeof(Framework.AbstractAsset), null);
		L.RegFunction("Dispose", Framework_TextureAssetWrap.Dispose);
		L.RegFunction("New", Framework_TextureAssetWrap._CreateFramework_TextureAsset);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("asset", new LuaCSFunction(Framework_TextureAssetWrap.get_asset), new LuaCSFunction(Framework_TextureAssetWrap.set_asset));
		// A null setter makes texture read-only from Lua. To change what it returns, assign
		// through asset, if the class derives texture from that field.
		L.RegVar("texture", new LuaCSFunction(Framework_TextureAssetWrap.get_texture), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_TextureAsset(IntPtr L)
	{
		int result;
		try
		{
			// Only New() with no arguments is accepted; any argument count above zero raises a Lua
			// error naming this constructor.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				TextureAsset obj = new TextureAsset();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.TextureAsset.New");
			}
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
			ToLua.CheckArgsCount(L, 1);
			TextureAsset textureAsset = (TextureAsset)ToLua.CheckObject<TextureAsset>(L, 1);
			textureAsset.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_asset(IntPtr L)
	{
		// Kept outside the try so the catch can tell a nil receiver apart from other failures and
		// report the index-on-nil message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextureAsset textureAsset = (TextureAsset)obj;
			object value = textureAsset.asset;
			// Push selects the Lua representation from the runtime type of the value, because the
			// field is typed object.
			ToLua.Push(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_texture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextureAsset textureAsset = (TextureAsset)obj;
			Texture2D o = textureAsset.texture;
			// PushSealed uses Texture2D's registered metatable directly; it can do so because
			// Texture2D is sealed and has no subclasses to look up.
			ToLua.PushSealed<Texture2D>(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_asset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextureAsset textureAsset = (TextureAsset)obj;
			// ToVarObject converts whatever Lua value sits in slot 2, such as a number, string,
			// table or userdata, into an object. Any value is accepted, so the field's content
			// type is not checked here.
			object obj2 = ToLua.ToVarObject(L, 2);
			textureAsset.asset = obj2;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}
}
