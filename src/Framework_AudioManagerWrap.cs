/// <summary>
/// Exposes Framework.AudioManager to Lua scripts through tolua, so Lua code can play and stop sound
/// effects and music, query active audio by owner or group, change volumes, and read or write four
/// settings. Register must run on a LuaState before Lua uses the class; it binds each Lua name to
/// one of the static callbacks below. Every callback reads its arguments from the Lua stack, with
/// the AudioManager instance at index 1. It calls the matching C# member and pushes any result
/// back. It returns how many values it pushed, and any C# exception is turned into a Lua error.
/// </summary>
public class Framework_AudioManagerWrap
{
	/// <summary>
	/// Builds the Lua class table for AudioManager. The name strings given to RegFunction and
	/// RegVar are the names Lua code must use, so renaming one breaks every script that calls it.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Passing Framework.Manager as the base type lets Lua look up members registered for
		// Manager on an AudioManager as well.
		L.BeginClass(typeof(Framework.AudioManager), typeof(Framework.Manager), null);
		L.RegFunction("Stop", new LuaInterface.LuaCSFunction(Stop));
		L.RegFunction("HasAudiosByOwner", new LuaInterface.LuaCSFunction(HasAudiosByOwner));
		L.RegFunction("HasAudiosByGroup", new LuaInterface.LuaCSFunction(HasAudiosByGroup));
		L.RegFunction("PlayEffect", new LuaInterface.LuaCSFunction(PlayEffect));
		L.RegFunction("StopEffect", new LuaInterface.LuaCSFunction(StopEffect));
		L.RegFunction("PlayMusic", new LuaInterface.LuaCSFunction(PlayMusic));
		L.RegFunction("StopMusic", new LuaInterface.LuaCSFunction(StopMusic));
		L.RegFunction("SetVolume", new LuaInterface.LuaCSFunction(SetVolume));
		L.RegFunction("SetEffectVolume", new LuaInterface.LuaCSFunction(SetEffectVolume));
		L.RegFunction("SetMusicVolume", new LuaInterface.LuaCSFunction(SetMusicVolume));
		// Lua's AudioManager.New() goes to the constructor callback, which accepts no arguments at
		// all.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateFramework_AudioManager));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar pairs a getter and a setter, so Lua reads and assigns these four as plain fields
		// (mgr.effectVolume = 0.5), not as method calls.
		L.RegVar("effectEnabled", new LuaInterface.LuaCSFunction(get_effectEnabled), new LuaInterface.LuaCSFunction(set_effectEnabled));
		L.RegVar("musicEnabled", new LuaInterface.LuaCSFunction(get_musicEnabled), new LuaInterface.LuaCSFunction(set_musicEnabled));
		L.RegVar("effectVolume", new LuaInterface.LuaCSFunction(get_effectVolume), new LuaInterface.LuaCSFunction(set_effectVolume));
		L.RegVar("musicVolume", new LuaInterface.LuaCSFunction(get_musicVolume), new LuaInterface.LuaCSFunction(set_musicVolume));
		// Closes the class table opened by BeginClass; registrations must sit between the two
		// calls.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so AOT platforms can call it from the Lua runtime;
	/// each callback below carries the same attribute for that reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateFramework_AudioManager(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed; New(x) with any argument reaches the
			// throw branch.
			if (count == 0)
			{
				Framework.AudioManager obj = new Framework.AudioManager();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message; no result is pushed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AudioManager.New");
			}
		}
		catch (System.Exception e)
		{
			// Converts any C# exception into a Lua error, so an exception never crosses back into
			// the native Lua runtime.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Stop(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With colon syntax, mgr:Stop("x") puts mgr at index 1 and "x" at index 2, so count is
			// 2. The string overload is tried first, so a string argument never reaches the
			// AudioItem branch.
			if (count == 2 && LuaInterface.TypeChecker.CheckTypes<string>(L, 2))
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.ToString(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else if (count == 2 && LuaInterface.TypeChecker.CheckTypes<Framework.AudioItem>(L, 2))
			{
				// Reached when argument 2 is an AudioItem. ToObject is used without a further
				// check because CheckTypes has already confirmed the type.
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				Framework.AudioItem arg0 = (Framework.AudioItem)LuaInterface.ToLua.ToObject(L, 2);
				obj.Stop(arg0);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AudioManager.Stop");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HasAudiosByOwner(System.IntPtr L)
	{
		try
		{
			// Three stack slots are needed: the instance plus two strings. Any other count raises
			// a Lua error before the instance is read.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
			bool o = obj.HasAudiosByOwner(arg0, arg1);
			// The C# bool becomes a Lua boolean, and returning 1 tells Lua one result was pushed.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int HasAudiosByGroup(System.IntPtr L)
	{
		try
		{
			// Expects the instance plus one group string.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.HasAudiosByGroup(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayEffect(System.IntPtr L)
	{
		try
		{
			// The overloads are chosen only by argument count, with no type test. For example,
			// mgr:PlayEffect("a", "b", 1, true) gives count 5 and takes the second branch; if an
			// argument has the wrong type, the Check calls raise a Lua error instead of trying
			// another overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.AudioItem o = obj.PlayEffect(arg0);
				// The AudioItem returned by PlayEffect is pushed to Lua, so scripts can later pass
				// it back to Stop.
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 5)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				// luaL_checknumber returns a double, and the cast narrows it to float; for
				// example, 0.1 becomes the nearest single-precision value.
				float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				bool arg3 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				Framework.AudioItem o = obj.PlayEffect(arg0, arg1, arg2, arg3);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.String arg2 = LuaInterface.ToLua.CheckString(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// CheckDelegate turns the Lua value at index 7 into an Action<AudioItem> for
				// PlayEffect to call. A value that cannot be turned into that delegate raises an
				// error.
				System.Action<Framework.AudioItem> arg5 = (System.Action<Framework.AudioItem>)LuaInterface.ToLua.CheckDelegate<System.Action<Framework.AudioItem>>(L, 7);
				Framework.AudioItem o = obj.PlayEffect(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AudioManager.PlayEffect");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopEffect(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopEffect(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayMusic(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// As with PlayEffect, the overload is picked by count alone: 2, 6 or 7 stack values.
			if (count == 2)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				Framework.AudioItem o = obj.PlayMusic(arg0);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 6)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// The six-value form has no sixth C# argument, so false is passed for it; only the
				// seven-value form lets Lua choose that flag.
				Framework.AudioItem o = obj.PlayMusic(arg0, arg1, arg2, arg3, arg4, false);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else if (count == 7)
			{
				Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				float arg3 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
				bool arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
				// Index 7 gives the last boolean that the six-value form fixes to false.
				bool arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 7);
				Framework.AudioItem o = obj.PlayMusic(arg0, arg1, arg2, arg3, arg4, arg5);
				LuaInterface.ToLua.PushObject(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AudioManager.PlayMusic");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopMusic(System.IntPtr L)
	{
		try
		{
			// StopMusic takes a string key like StopEffect. Stopping by AudioItem is only reached
			// through Stop.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.StopMusic(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetVolume(System.IntPtr L)
	{
		try
		{
			// SetVolume takes a string and a number, while SetEffectVolume and SetMusicVolume take
			// only a number.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			obj.SetVolume(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetEffectVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			// Narrowed from double to float, the same as every other number read here.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetEffectVolume(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetMusicVolume(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AudioManager obj = (Framework.AudioManager)LuaInterface.ToLua.CheckObject<Framework.AudioManager>(L, 1);
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SetMusicVolume(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectEnabled(System.IntPtr L)
	{
		// o is declared outside the try so the catch block can pass whatever was read, possibly
		// null, to the error report.
		object o = null;

		try
		{
			// ToObject does not check the type. If index 1 holds something else, the cast on the
			// next line throws InvalidCastException, which the catch turns into a Lua error.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Boolean ret = obj.effectEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// Passing o with the message lets tolua report the failure as indexing a nil value
			// when no object was found at index 1. The other getters and setters do the same.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_musicEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Boolean ret = obj.musicEnabled;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index musicEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_effectVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Single ret = obj.effectVolume;
			// The float is widened to a double for Lua, so a stored 0.1f reads back as roughly
			// 0.100000001.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_musicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Single ret = obj.musicVolume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index musicVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effectEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			// For setters, index 1 is the instance and index 2 is the value assigned in Lua.
			// luaL_checkboolean raises an error if that value is not a boolean.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.effectEnabled = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_musicEnabled(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.musicEnabled = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index musicEnabled on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_effectVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			// Any Lua number is accepted; no range is enforced here before the value is stored.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.effectVolume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index effectVolume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_musicVolume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AudioManager obj = (Framework.AudioManager)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.musicVolume = arg0;
			// Setters push nothing and return 0, because a Lua assignment expects no results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index musicVolume on a nil value");
		}
	}
}
