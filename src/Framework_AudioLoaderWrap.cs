/*
 * Exposes Framework.AudioLoader to Lua, registered with Framework.WWWLoader as its base. Lua gets
 * a parameterless New, an OnPoolReset call and a read-write audioClip field. Callbacks read the
 * instance from slot 1, push any result and return the count, and report exceptions to Lua through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Framework_AudioLoaderWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.AudioLoader), typeof(Framework.WWWLoader));
		L.RegFunction("OnPoolReset", new LuaCSFunction(Framework_AudioLoaderWrap.OnPoolReset));
		L.RegFunction("New", new LuaCSFunction(Framework_AudioLoaderWrap._CreateFramework_AudioLoader));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Reading loader.audioClip in Lua calls get_audioClip, and assigning it calls
		// set_audioClip.
		L.RegVar("audioClip", new LuaCSFunction(Framework_AudioLoaderWrap.get_audioClip), new LuaCSFunction(Framework_AudioLoaderWrap.set_audioClip));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_AudioLoader(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only the zero-argument form constructs a loader. Other counts raise the ctor error.
			if (num == 0)
			{
				Framework.AudioLoader o = new Framework.AudioLoader();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AudioLoader.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			Framework.AudioLoader audioLoader = (Framework.AudioLoader)ToLua.CheckObject<Framework.AudioLoader>(L, 1);
			// OnPoolReset takes only the instance, and CheckArgsCount(L, 1) rejects extra
			// arguments.
			audioLoader.OnPoolReset();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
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
			Framework.AudioLoader audioLoader = (Framework.AudioLoader)obj;
			AudioClip audioClip = audioLoader.audioClip;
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
	private static int set_audioClip(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioLoader audioLoader = (Framework.AudioLoader)obj;
			// CheckObject with typeof(AudioClip) raises a Lua error when slot 2 is not an
			// AudioClip. The exception is reported through the catch below.
			AudioClip audioClip = (AudioClip)ToLua.CheckObject(L, 2, typeof(AudioClip));
			audioLoader.audioClip = audioClip;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index audioClip on a nil value");
		}
		return result;
	}
}
