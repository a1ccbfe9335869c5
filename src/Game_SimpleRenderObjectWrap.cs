/// <summary>
/// Exposes Game.SimpleRenderObject to Lua scripts through the ToLua bridge. Register is called with
/// a LuaState to declare the class, binding each Lua-visible method name and property name to one
/// of the static callbacks below; it must run before any script touches the type. Each callback
/// receives the raw Lua state and reads its arguments from the Lua stack, with the object itself at
/// index 1 and values from index 2. It then calls the matching member of the C# object, pushes any
/// result back, and returns how many values it pushed. The wrapper has no fields, so every call
/// works only on the object passed in from Lua.
/// </summary>
public class Game_SimpleRenderObjectWrap 
{
	/// <summary>
	/// The wrapper holds no fields, so this constructor does nothing; every member Lua reaches is
	/// static.
	/// </summary>
	public Game_SimpleRenderObjectWrap()
	{
	}

	/// <summary>
	/// Must run once per LuaState before scripts use the type. Methods go in through RegFunction
	/// and properties through RegVar, and all of them must sit between BeginClass and EndClass so
	/// they attach to this class.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object is named as the declared base type, and the last argument is null.
		L.BeginClass(typeof(Game.SimpleRenderObject), typeof(object), null);
		// Lua names match the C# method names. A script calls obj:PlayAction(...), and the colon
		// form supplies obj as stack index 1, which every method callback reads as its target.
		L.RegFunction("PlayAction", Game_SimpleRenderObjectWrap.PlayAction);
		L.RegFunction("GotoAndStop", Game_SimpleRenderObjectWrap.GotoAndStop);
		L.RegFunction("SetShader", Game_SimpleRenderObjectWrap.SetShader);
		L.RegFunction("StopAction", Game_SimpleRenderObjectWrap.StopAction);
		L.RegFunction("ApplyColorFilter", Game_SimpleRenderObjectWrap.ApplyColorFilter);
		L.RegFunction("SetColor", Game_SimpleRenderObjectWrap.SetColor);
		L.RegFunction("SetGray", Game_SimpleRenderObjectWrap.SetGray);
		L.RegFunction("Reset", Game_SimpleRenderObjectWrap.Reset);
		L.RegFunction("Dispose", Game_SimpleRenderObjectWrap.Dispose);
		L.RegFunction("OnPoolGet", Game_SimpleRenderObjectWrap.OnPoolGet);
		L.RegFunction("OnPoolReset", Game_SimpleRenderObjectWrap.OnPoolReset);
		L.RegFunction("OnPoolDispose", Game_SimpleRenderObjectWrap.OnPoolDispose);
		// New maps to the constructor callback, not to a method of an object. Lua must call it as
		// Game.SimpleRenderObject.New() with a dot, because a colon call would add the class table
		// as an argument and the zero-argument check would reject it.
		L.RegFunction("New", Game_SimpleRenderObjectWrap._CreateGame_SimpleRenderObject);
		// __tostring lets Lua's tostring and print show the object, routing through ToLua's shared
		// conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes renderer read-only from Lua. The same holds for isPlaying,
		// gameObject and transform, which have no setter callback registered.
		L.RegVar("renderer", Game_SimpleRenderObjectWrap.get_renderer, null);
		L.RegVar("isPlaying", Game_SimpleRenderObjectWrap.get_isPlaying, null);
		// Pairs registered with both a getter and a setter map plain Lua field reads and
		// assignments, such as obj.loop = true, onto the C# property.
		L.RegVar("loadCallback", Game_SimpleRenderObjectWrap.get_loadCallback, Game_SimpleRenderObjectWrap.set_loadCallback);
		L.RegVar("autoStop", Game_SimpleRenderObjectWrap.get_autoStop, Game_SimpleRenderObjectWrap.set_autoStop);
		L.RegVar("autoDispose", Game_SimpleRenderObjectWrap.get_autoDispose, Game_SimpleRenderObjectWrap.set_autoDispose);
		L.RegVar("loop", Game_SimpleRenderObjectWrap.get_loop, Game_SimpleRenderObjectWrap.set_loop);
		L.RegVar("roleResID", Game_SimpleRenderObjectWrap.get_roleResID, Game_SimpleRenderObjectWrap.set_roleResID);
		L.RegVar("roleResCfg", Game_SimpleRenderObjectWrap.get_roleResCfg, Game_SimpleRenderObjectWrap.set_roleResCfg);
		L.RegVar("avatarID", Game_SimpleRenderObjectWrap.get_avatarID, Game_SimpleRenderObjectWrap.set_avatarID);
		L.RegVar("gameObject", Game_SimpleRenderObjectWrap.get_gameObject, null);
		L.RegVar("transform", Game_SimpleRenderObjectWrap.get_transform, null);
		L.RegVar("sortingLayer", Game_SimpleRenderObjectWrap.get_sortingLayer, Game_SimpleRenderObjectWrap.set_sortingLayer);
		L.RegVar("sortingOrder", Game_SimpleRenderObjectWrap.get_sortingOrder, Game_SimpleRenderObjectWrap.set_sortingOrder);
		L.RegVar("position", Game_SimpleRenderObjectWrap.get_position, Game_SimpleRenderObjectWrap.set_position);
		L.RegVar("offset", Game_SimpleRenderObjectWrap.get_offset, Game_SimpleRenderObjectWrap.set_offset);
		L.RegVar("rotation", Game_SimpleRenderObjectWrap.get_rotation, Game_SimpleRenderObjectWrap.set_rotation);
		L.RegVar("scale", Game_SimpleRenderObjectWrap.get_scale, Game_SimpleRenderObjectWrap.set_scale);
		L.RegVar("alpha", Game_SimpleRenderObjectWrap.get_alpha, Game_SimpleRenderObjectWrap.set_alpha);
		L.EndClass();
	}

	/// <summary>
	/// Marks the callback for use from native code. Ahead-of-time compiled platforms need this for
	/// static methods handed to the Lua library as function pointers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_SimpleRenderObject(System.IntPtr L)
	{
		// The try wraps the whole body, so any C# exception, including a failed cast or a throw
		// from the constructor, is caught and handed to toluaL_exception to become a Lua error.
		try
		{
			// lua_gettop gives the number of values Lua passed. Because New is called with a dot,
			// no self value is counted here.
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only the empty-argument form exists, so any other count falls to the error branch.
			// For example, New(1) gives a count of 1 and throws.
			if (num == 0)
			{
				// The object is built with no arguments; any setup is left to later property
				// assignments or method calls from Lua.
				Game.SimpleRenderObject obj = new Game.SimpleRenderObject();
				// PushObject places the new object on the Lua stack, and returning 1 tells Lua
				// that one result is waiting.
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error carrying this message, naming the constructor so the script
				// author can see which call was malformed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.SimpleRenderObject.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int PlayAction(System.IntPtr L)
	{
		try
		{
			// The count includes the object at index 1. So obj:PlayAction(3) arrives as 2 values,
			// and obj:PlayAction(3, dir, fn) arrives as 4.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// With only the action number given, direction defaults to ActionDirection.NONE and
			// the callback argument is null.
			if (count == 2)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				// luaL_checknumber raises a Lua error if index 2 is not a number. The double it
				// returns is cast to int, which drops any fraction, so 4.8 becomes 4.
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.PlayAction(arg0, Framework.ActionDirection.NONE, null);
				return 0;
			}
			else if (count == 3)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// The direction is read with the runtime-type form of CheckObject, which checks
				// that index 3 holds a Framework.ActionDirection before the cast.
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				obj.PlayAction(arg0, arg1, null);
				return 0;
			}
			else if (count == 4)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// CheckDelegate turns the Lua value at index 4 into a System.Action, which is
				// passed straight to PlayAction.
				System.Action arg2 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 4);
				obj.PlayAction(arg0, arg1, arg2);
				return 0;
			}

			// Reached for any other count, including 1 (no action number) or 5 and more; each
			// branch above returns before this line.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleRenderObject.PlayAction");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int GotoAndStop(System.IntPtr L)
	{
		try
		{
			// Same three arities as PlayAction, but the optional fourth value is a number rather
			// than a callback.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				// Without a direction or third value, this matches calling obj.GotoAndStop(2,
				// ActionDirection.NONE, 0) in C# for an input of 2.
				obj.GotoAndStop(arg0, Framework.ActionDirection.NONE, 0);
				return 0;
			}
			else if (count == 3)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				obj.GotoAndStop(arg0, arg1, 0);
				return 0;
			}
			else if (count == 4)
			{
				Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
				int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				Framework.ActionDirection arg1 = (Framework.ActionDirection)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
				// The fourth value goes through the same truncating cast as the first, so 2.5
				// arrives as 2.
				int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.GotoAndStop(arg0, arg1, arg2);
				return 0;
			}

			// Any other count, such as obj:GotoAndStop() with only self, ends here with an error.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Game.SimpleRenderObject.GotoAndStop");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetShader(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount checks that the stack holds exactly one value, the object itself. A
			// call like obj:SetShader(x) therefore fails here before SetShader runs.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The generic CheckObject verifies that index 1 holds a Game.SimpleRenderObject, so a
			// wrong self value is rejected before the method is reached.
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			obj.SetShader();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int StopAction(System.IntPtr L)
	{
		try
		{
			// StopAction takes no values beyond self and gives nothing back to Lua, hence the
			// return of 0.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			obj.StopAction();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int ApplyColorFilter(System.IntPtr L)
	{
		try
		{
			// Two values are required: the object, and a Framework.ColorFilter at index 2.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
			// CheckObject requires index 2 to hold a Framework.ColorFilter and raises an error
			// otherwise.
			Framework.ColorFilter arg0 = (Framework.ColorFilter)LuaInterface.ToLua.CheckObject<Framework.ColorFilter>(L, 2);

			obj.ApplyColorFilter(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetColor(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
			// CheckString requires a string at index 2 and passes it straight to SetColor.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);

			obj.SetColor(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int SetGray(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);
			// Index 2 is read as a bool, so scripts pass true or false.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);

			obj.SetGray(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Reset(System.IntPtr L)
	{
		try
		{
			// Reset, Dispose and the three pool calls below share the same one-value shape: only
			// the object is passed, and nothing is returned.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			obj.Reset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int Dispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			// Only the C# Dispose method runs; this callback does nothing else to the Lua-side
			// value.
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolGet(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			// OnPoolGet is forwarded without arguments. The wrapper imposes no ordering between
			// the three pool calls, so any sequence a script makes reaches the object as written.
			obj.OnPoolGet();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			obj.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int OnPoolDispose(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)LuaInterface.ToLua.CheckObject<Game.SimpleRenderObject>(L, 1);

			obj.OnPoolDispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_renderer(System.IntPtr L)
	{
		// o is declared outside the try so the catch still sees whatever was read from index 1. It
		// passes o to toluaL_exception with a message naming the property, and o stays null if the
		// read failed or gave null.
		object o = null;

		try
		{
			// Getters use ToObject rather than CheckObject, so the type is checked only by the
			// cast on the next line. A wrong type throws InvalidCastException, while a null object
			// passes the cast and throws NullReferenceException at the property read; both are
			// caught below.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			Framework.ActionRenderer ret = obj.renderer;
			// PushObject is used for class-typed results such as renderer and roleResCfg, so Lua
			// receives the object itself and can call into it.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index renderer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_isPlaying(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool ret = obj.isPlaying;
			// Booleans go back through lua_pushboolean, so Lua gets true or false rather than a
			// wrapped object.
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isPlaying on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loadCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			System.Action ret = obj.loadCallback;
			// The delegate is cast to System.Delegate so the delegate overload of Push is chosen.
			LuaInterface.ToLua.Push(L, (System.Delegate)ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoStop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool ret = obj.autoStop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoStop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_autoDispose(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool ret = obj.autoDispose;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDispose on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool ret = obj.loop;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_roleResID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			int ret = obj.roleResID;
			// Integer properties use lua_pushinteger, so a roleResID of 1001 reaches Lua as the
			// integer 1001.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleResID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_roleResCfg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			Game.RoleResCFG ret = obj.roleResCfg;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleResCfg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_avatarID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			int ret = obj.avatarID;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_gameObject(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.GameObject ret = obj.gameObject;
			// GameObject goes through PushSealed, the overload for sealed classes, since
			// GameObject is sealed in Unity and no subclass can occur.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index gameObject on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_transform(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Transform ret = obj.transform;
			// The Transform is cast to UnityEngine.Object to select that Push overload.
			LuaInterface.ToLua.Push(L, (UnityEngine.Object)ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortingLayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			string ret = obj.sortingLayer;
			// sortingLayer is a string and goes back as a Lua string through lua_pushstring.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_sortingOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			int ret = obj.sortingOrder;
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Vector3 ret = obj.position;
			// Vector3 is a struct, so the value pushed is a copy. Editing its fields in Lua leaves
			// the object untouched until the vector is assigned back through position.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_offset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Vector3 ret = obj.offset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Vector3 ret = obj.rotation;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_scale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			float ret = obj.scale;
			// scale is widened from float to double for lua_pushnumber, so 0.1f appears in Lua as
			// 0.10000000149011612.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int get_alpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			float ret = obj.alpha;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loadCallback(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// CheckDelegate converts the Lua function at index 2 into a System.Action, which
			// replaces loadCallback through plain assignment.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.loadCallback = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Setters reuse the getter's nil message, so a failed assignment reports the same text
			// as a failed read.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadCallback on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoStop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// Index 2 is checked as a boolean before the assignment, so a value of another type
			// never reaches autoStop.
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.autoStop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoStop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_autoDispose(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.autoDispose = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index autoDispose on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_loop(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.loop = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loop on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roleResID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// The number is truncated, so assigning 12.9 stores 12.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.roleResID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleResID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_roleResCfg(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// Only a Game.RoleResCFG object passes this check. roleResID and roleResCfg are set
			// through separate callbacks, and nothing here keeps them in step.
			Game.RoleResCFG arg0 = (Game.RoleResCFG)LuaInterface.ToLua.CheckObject<Game.RoleResCFG>(L, 2);
			obj.roleResCfg = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index roleResCfg on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_avatarID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.avatarID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index avatarID on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sortingLayer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// CheckString requires a string at index 2 before sortingLayer is assigned.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.sortingLayer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingLayer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_sortingOrder(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// Sorting order is truncated toward zero like the other integer setters, so -1.5
			// stores -1.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.sortingOrder = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index sortingOrder on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_position(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// ToVector3 reads the Lua vector at index 2 into a Vector3. This is how a position
			// edited after get_position is written back to the object.
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.position = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_offset(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.offset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index offset on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_rotation(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.rotation = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index rotation on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_scale(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// The double from Lua is narrowed to float, so precision beyond about seven
			// significant digits is lost before scale is set.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.scale = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index scale on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int set_alpha(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Game.SimpleRenderObject obj = (Game.SimpleRenderObject)o;
			// alpha takes the same narrowing, and no clamping happens here, so 1.5 or -0.2 reach
			// the object as given.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.alpha = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index alpha on a nil value");
		}
	}
}
