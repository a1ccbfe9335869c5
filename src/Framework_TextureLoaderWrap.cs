/*
 * Makes Framework.TextureLoader usable from Lua as a WWWLoader subclass. It exposes a
 * zero-argument New(), OnPoolReset, and a readable and writable texture field typed as Texture2D.
 * The accessors read the instance from Lua stack slot 1 and turn failures into Lua errors.
 */
using System;
using Framework;
using LuaInterface;
using UnityEngine;

public class Framework_TextureLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.TextureLoader), typeof(Framework.WWWLoader), null);
		L.RegFunction("OnPoolReset", Framework_TextureLoaderWrap.OnPoolReset);
		L.RegFunction("New", Framework_TextureLoaderWrap._CreateFramework_TextureLoader);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Unlike TextureAsset's read-only texture, this field has a setter, so Lua can replace the
		// loader's texture.
		L.RegVar("texture", new LuaCSFunction(Framework_TextureLoaderWrap.get_texture), new LuaCSFunction(Framework_TextureLoaderWrap.set_texture));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_TextureLoader(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument passed to New is rejected, because TextureLoader has only a
			// parameterless constructor here.
			if (num == 0)
			{
				TextureLoader obj = new TextureLoader();
				ToLua.PushObject(L, obj);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.TextureLoader.New");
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
			// CheckObject raises a Lua error if slot 1 is not a TextureLoader, so OnPoolReset is
			// never called on the wrong type.
			TextureLoader textureLoader = (TextureLoader)ToLua.CheckObject<TextureLoader>(L, 1);
			textureLoader.OnPoolReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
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
			TextureLoader textureLoader = (TextureLoader)obj;
			Texture2D o = textureLoader.texture;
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
	private static int set_texture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			TextureLoader textureLoader = (TextureLoader)obj;
			// CheckObject with typeof(Texture2D) raises a Lua error when slot 2 holds a value of
			// another type, so only a Texture2D can reach the field.
			Texture2D texture2D = (Texture2D)ToLua.CheckObject(L, 2, typeof(Texture2D));
			textureLoader.texture = texture2D;
			result = 0;
		}
		catch (Exception e)
		{
			// Because obj is still null when slot 1 was nil, this reports the index-on-nil message
			// rather than a NullReferenceException.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index texture on a nil value");
		}
		return result;
	}
}
