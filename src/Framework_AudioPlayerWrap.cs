/*
 * Exposes Framework.AudioPlayer to Lua through the tolua bridge. Register binds a Lua class, and
 * each of its methods, its constructor and each property maps to one static callback below. Every
 * callback reads its arguments from the Lua stack L, with the player instance at index 1. It calls
 * straight into the C# member, pushes any result, and returns how many values it pushed: method
 * wrappers expect only the instance, getters push one value, and setters read the new value at
 * index 2. Any C# exception is caught and raised as a Lua error rather than escaping across the
 * native boundary.
 */
using System;
using LuaInterface;

public class Framework_AudioPlayerWrap
{
	public Framework_AudioPlayerWrap()
	{
	}

	public static void Register(LuaState L)
	{
		// The class is rooted at object, so no Framework base-class members are inherited on the
		// Lua side; everything a script can reach is registered between here and EndClass.
		L.BeginClass(typeof(Framework.AudioPlayer), typeof(object), null);
		// Method wrappers are meant for colon syntax, e.g. player:Play(), so the player itself
		// arrives as the single argument each wrapper checks for.
		L.RegFunction("Play", new LuaCSFunction(Framework_AudioPlayerWrap.Play));
		L.RegFunction("Stop", new LuaCSFunction(Framework_AudioPlayerWrap.Stop));
		L.RegFunction("Pause", new LuaCSFunction(Framework_AudioPlayerWrap.Pause));
		L.RegFunction("UnPanuse", new LuaCSFunction(Framework_AudioPlayerWrap.UnPanuse));
		L.RegFunction("Dispose", new LuaCSFunction(Framework_AudioPlayerWrap.Dispose));
		L.RegFunction("OnPoolGet", new LuaCSFunction(Framework_AudioPlayerWrap.OnPoolGet));
		L.RegFunction("OnPoolReset", new LuaCSFunction(Framework_AudioPlayerWrap.OnPoolReset));
		L.RegFunction("OnPoolDispose", new LuaCSFunction(Framework_AudioPlayerWrap.OnPoolDispose));
		// New is registered as a plain function, so AudioPlayer.New() reaches the constructor
		// wrapper with an empty stack.
		L.RegFunction("New", new LuaCSFunction(Framework_AudioPlayerWrap._CreateFramework_AudioPlayer));
		// __tostring lets Lua's tostring on a player go through the bridge's shared ToString
		// handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter with a setter: reading player.audioAsset in Lua runs the
		// getter, and assigning it runs the setter.
		L.RegVar("audioAsset", new LuaCSFunction(Framework_AudioPlayerWrap.get_audioAsset), new LuaCSFunction(Framework_AudioPlayerWrap.set_audioAsset));
		L.RegVar("audioSource", new LuaCSFunction(Framework_AudioPlayerWrap.get_audioSource), new LuaCSFunction(Framework_AudioPlayerWrap.set_audioSource));
		// state is registered with a null setter, so Lua can read it but has no wrapper for
		// assigning it.
		L.RegVar("state", new LuaCSFunction(Framework_AudioPlayerWrap.get_state), null);
		L.RegVar("url", new LuaCSFunction(Framework_AudioPlayerWrap.get_url), new LuaCSFunction(Framework_AudioPlayerWrap.set_url));
		L.RegVar("volume", new LuaCSFunction(Framework_AudioPlayerWrap.get_volume), new LuaCSFunction(Framework_AudioPlayerWrap.set_volume));
		L.RegVar("volumeInit", new LuaCSFunction(Framework_AudioPlayerWrap.get_volumeInit), new LuaCSFunction(Framework_AudioPlayerWrap.set_volumeInit));
		L.RegVar("spatialBlend", new LuaCSFunction(Framework_AudioPlayerWrap.get_spatialBlend), new LuaCSFunction(Framework_AudioPlayerWrap.set_spatialBlend));
		L.RegVar("time", new LuaCSFunction(Framework_AudioPlayerWrap.get_time), new LuaCSFunction(Framework_AudioPlayerWrap.set_time));
		L.RegVar("loop", new LuaCSFunction(Framework_AudioPlayerWrap.get_loop), new LuaCSFunction(Framework_AudioPlayerWrap.set_loop));
		L.RegVar("playWhenLoaded", new LuaCSFunction(Framework_AudioPlayerWrap.get_playWhenLoaded), new LuaCSFunction(Framework_AudioPlayerWrap.set_playWhenLoaded));
		// completeCallback holds an Action taking an AudioPlayer, and a Lua function assigned here
		// is converted to that delegate by the setter.
		L.RegVar("completeCallback", new LuaCSFunction(Framework_AudioPlayerWrap.get_completeCallback), new LuaCSFunction(Framework_AudioPlayerWrap.set_completeCallback));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target so it stays callable from Lua
	/// under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_AudioPlayer(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop gives the argument count and only the zero-argument form is supported, so
			// New(5) gives a count of 1 and takes the error branch.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Framework.AudioPlayer o = new Framework.AudioPlayer();
				// The new player is pushed as userdata so the script holds a handle to it;
				// returning 1 tells Lua that one value was left on the stack.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				// luaL_throw raises a Lua error; the value it returns only satisfies the int
				// signature.
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AudioPlayer.New");
			}
		}
		catch (Exception exception)
		{
			// Converting the exception here keeps a constructor failure from unwinding through
			// native Lua frames.
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Play(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument is required, so player:Play(true) is rejected before any C#
			// code runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises a Lua error if index 1 is not an AudioPlayer, so the call below
			// always receives a typed instance.
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.Play();
			// Zero results are reported because Play returns nothing to Lua.
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Stop(IntPtr L)
	{
		int result;
		try
		{
			// Same guard as Play: one argument, and it must be the player.
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.Stop();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Pause(IntPtr L)
	{
		int result;
		try
		{
			// Same one-argument guard; Pause is forwarded with nothing pushed back.
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.Pause();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UnPanuse(IntPtr L)
	{
		int result;
		try
		{
			// UnPanuse is forwarded under the same name it has on the player, with the same
			// one-argument guard.
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.UnPanuse();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Dispose(IntPtr L)
	{
		int result;
		try
		{
			// The wrapper only forwards to the player's own Dispose and does nothing to the Lua
			// handle, which still refers to the same player afterwards.
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.Dispose();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolGet(IntPtr L)
	{
		int result;
		try
		{
			// OnPoolGet, OnPoolReset and OnPoolDispose are each forwarded one-to-one with the same
			// single-argument check.
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.OnPoolGet();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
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
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.OnPoolReset();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPoolDispose(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)ToLua.CheckObject<Framework.AudioPlayer>(L, 1);
			audioPlayer.OnPoolDispose();
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioAsset(IntPtr L)
	{
		// obj is declared outside the try so the catch block can tell whether the receiver was nil
		// when it builds the error.
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil receiver yields null and the member access below
			// throws, while a receiver of the wrong type fails at the cast; both land in the
			// catch.
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			Framework.AudioAsset audioAsset = audioPlayer.audioAsset;
			ToLua.PushObject(L, audioAsset);
			result = 1;
		}
		catch (Exception exception)
		{
			// The message is passed together with obj so a nil receiver shows up to scripts as a
			// Lua-style nil-index error.
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index audioAsset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_audioSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			UnityEngine.AudioSource audioSource = audioPlayer.audioSource;
			// audioSource is pushed with PushSealed rather than PushObject; the matching setter
			// validates with the non-generic CheckObject and an explicit type.
			ToLua.PushSealed(L, audioSource);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index audioSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_state(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			Framework.AudioState state = audioPlayer.state;
			// state goes through the Push overload chosen for Framework.AudioState.
			ToLua.Push(L, state);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index state on a nil value");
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
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			string url = audioPlayer.url;
			// The url reaches Lua as a Lua string.
			LuaDLL.lua_pushstring(L, url);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index url on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			float volume = audioPlayer.volume;
			// The stored float is widened to a double Lua number, so a volume reads back exactly
			// as the setter narrowed it.
			LuaDLL.lua_pushnumber(L, volume);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index volume on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_volumeInit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			float volumeInit = audioPlayer.volumeInit;
			LuaDLL.lua_pushnumber(L, volumeInit);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index volumeInit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_spatialBlend(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			float spatialBlend = audioPlayer.spatialBlend;
			LuaDLL.lua_pushnumber(L, spatialBlend);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index spatialBlend on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			float time = audioPlayer.time;
			LuaDLL.lua_pushnumber(L, time);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			bool loop = audioPlayer.loop;
			// lua_pushboolean maps the C# bool to Lua true or false.
			LuaDLL.lua_pushboolean(L, loop);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_playWhenLoaded(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			bool playWhenLoaded = audioPlayer.playWhenLoaded;
			LuaDLL.lua_pushboolean(L, playWhenLoaded);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index playWhenLoaded on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_completeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			Action<Framework.AudioPlayer> completeCallback = audioPlayer.completeCallback;
			// The delegate currently stored is pushed as is.
			ToLua.Push(L, completeCallback);
			result = 1;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index completeCallback on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audioAsset(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// Index 2 must hold an AudioAsset; CheckObject raises a Lua error otherwise, before
			// the player is changed.
			Framework.AudioAsset audioAsset = (Framework.AudioAsset)ToLua.CheckObject<Framework.AudioAsset>(L, 2);
			audioPlayer.audioAsset = audioAsset;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index audioAsset on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_audioSource(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// The new value at index 2 is checked against UnityEngine.AudioSource before it is
			// assigned.
			UnityEngine.AudioSource audioSource = (UnityEngine.AudioSource)ToLua.CheckObject(L, 2, typeof(UnityEngine.AudioSource));
			audioPlayer.audioSource = audioSource;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index audioSource on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_url(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// CheckString validates index 2 before the url is replaced.
			string url = ToLua.CheckString(L, 2);
			audioPlayer.url = url;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index url on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volume(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// luaL_checknumber returns a double that is narrowed to float here, so a script
			// setting 0.1 stores the nearest float, which reads back as about 0.100000001490116.
			float volume = (float)LuaDLL.luaL_checknumber(L, 2);
			audioPlayer.volume = volume;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index volume on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_volumeInit(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// This setter changes only volumeInit and does nothing to volume.
			float volumeInit = (float)LuaDLL.luaL_checknumber(L, 2);
			audioPlayer.volumeInit = volumeInit;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index volumeInit on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_spatialBlend(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// spatialBlend goes through the same double-to-float narrowing, and this wrapper
			// applies no clamping, so any number reaches the player unchanged.
			float spatialBlend = (float)LuaDLL.luaL_checknumber(L, 2);
			audioPlayer.spatialBlend = spatialBlend;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index spatialBlend on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// time is likewise narrowed to float and passed on with no range check here.
			float time = (float)LuaDLL.luaL_checknumber(L, 2);
			audioPlayer.time = time;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index time on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loop(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// luaL_checkboolean requires an actual boolean at index 2, so loop = 1 is rejected
			// rather than treated as truthy.
			bool loop = LuaDLL.luaL_checkboolean(L, 2);
			audioPlayer.loop = loop;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index loop on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_playWhenLoaded(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// playWhenLoaded uses the same strict boolean check as loop.
			bool playWhenLoaded = LuaDLL.luaL_checkboolean(L, 2);
			audioPlayer.playWhenLoaded = playWhenLoaded;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index playWhenLoaded on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_completeCallback(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.AudioPlayer audioPlayer = (Framework.AudioPlayer)obj;
			// CheckDelegate turns the Lua function at index 2 into an
			// Action<Framework.AudioPlayer>, and it is stored with plain assignment, not combined
			// with an earlier callback.
			Action<Framework.AudioPlayer> completeCallback = (Action<Framework.AudioPlayer>)ToLua.CheckDelegate<Action<Framework.AudioPlayer>>(L, 2);
			audioPlayer.completeCallback = completeCallback;
			result = 0;
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception, obj, "attempt to index completeCallback on a nil value");
		}
		return result;
	}
}
