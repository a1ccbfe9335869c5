/*
 * Exposes Framework.AudioAsset to Lua, registered with Framework.AbstractAsset as its base. Lua
 * gets a parameterless New, OnAdd and Dispose, a read-write asset field and a read-only audioClip.
 * Every callback uses the same stack protocol: slot 1 holds the instance, results are pushed and
 * counted in the return value, and exceptions are converted into Lua errors.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Framework_AudioAssetWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AudioAsset), typeof(Framework.AbstractAsset));
		L.RegFunction("OnAdd", new LuaCSFunction(Framework_AudioAssetWrap.OnAdd));
		L.RegFunction("Dispose", new LuaCSFunction(Framework_AudioAssetWrap.Dispose));
		L.RegFunction("New", new LuaCSFunction(Framework_AudioAssetWrap._CreateFramework_AudioAsset));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("asset", new LuaCSFunction(Framework_AudioAssetWrap.get_asset), new LuaCSFunction(Framework_AudioAssetWrap.set_asset));
		// Passing null as the setter leaves audioClip readable but not assignable from Lua.
		L.RegVar("audioClip", new LuaCSFunction(Framework_AudioAssetWrap.get_audioClip), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_AudioAsset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments constructs an instance. Any argument leads to the ctor
			// error.
			if (num == 0)
			{
				Framework.AudioAsset o = new Framework.AudioAsset();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AudioAsset.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAdd(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)ToLua.CheckObject<Framework.AudioAsset>(L, 1);
			audioAsset.OnAdd();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)ToLua.CheckObject<Framework.AudioAsset>(L, 1);
			// Dispose takes only the instance, and CheckArgsCount rejects extra arguments.
			audioAsset.Dispose();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_asset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)obj;
			object asset = audioAsset.asset;
			ToLua.Push(L, asset);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)obj;
			AudioClip audioClip = audioAsset.audioClip;
			// PushSealed pushes the clip with AudioClip as its fixed Lua type instead of looking
			// up the runtime type.
			ToLua.PushSealed<AudioClip>(L, audioClip);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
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
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)obj;
			// The asset field is typed object, so ToVarObject accepts any Lua value in slot 2
			// without a type check.
			object asset = ToLua.ToVarObject(L, 2);
			audioAsset.asset = asset;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index asset on a nil value");
		}
		return result;
	}
}
