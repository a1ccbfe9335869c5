/*
 * Exposes Game.ModuleMap to Lua scripts through tolua. Register binds each Lua-visible name to a
 * static callback. Each callback reads its arguments from the Lua stack, calls the matching
 * ModuleMap member, pushes any result and returns how many values it pushed. Instance calls expect
 * the module object at stack index 1, as a Lua colon call supplies it, with the real arguments
 * from index 2 on. Overloads are told apart by argument count alone, and any .NET exception is
 * turned into a Lua error instead of unwinding into the native caller.
 */
using System;
using LuaInterface;

public class Game_ModuleMapWrap
{
	public static void Register(LuaState L)
	{
		// Passing AbstractModule as the base type chains the class to its base, so names missing
		// on ModuleMap are looked up among the members bound for AbstractModule.
		L.BeginClass(typeof(Game.ModuleMap), typeof(Framework.AbstractModule));
		L.RegFunction("ShowMap", ShowMap);
		L.RegFunction("MoveMap", MoveMap);
		L.RegFunction("MoveCamera", MoveCamera);
		L.RegFunction("GetMapPosByWorldPosition", GetMapPosByWorldPosition);
		L.RegFunction("GetScreenPosition", GetScreenPosition);
		// Only this variable gets a setter; the ones below pass null, so only reading them is
		// bound for Lua.
		L.RegVar("IsLockCameraWithRole", get_IsLockCameraWithRole, set_IsLockCameraWithRole);
		L.RegVar("mapContainer", get_mapContainer, null);
		L.RegVar("mapContainerTransform", get_mapContainerTransform, null);
		L.RegVar("renderWidthHalf", get_renderWidthHalf, null);
		L.RegVar("renderHeightHalf", get_renderHeightHalf, null);
		L.RegVar("position", get_position, null);
		L.RegVar("mapPosition", get_mapPosition, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds hand this static method to the native Lua runtime as a
	/// callback; the int result is the number of values left on the stack for Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMap(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Three slots means self plus two arguments, so the (int, MapPos) overload is chosen;
			// four slots go to the three-int overload. The int casts truncate Lua numbers, so 7.9
			// arrives as 7.
			if (count == 3)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos arg1 = StackTraits<Framework.MapPos>.Check(L, 3);
				obj.ShowMap(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.ShowMap(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as a call with only self, is raised to Lua as an error
				// naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleMap.ShowMap");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveMap(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Slot counts 2 to 5 map to four MoveMap overloads, each adding one trailing argument:
			// a Vector2, then a float, then a DOTween Ease, then a TweenCallback. For example,
			// map:MoveMap(v, 0.5) fills three slots and calls MoveMap(v, 0.5f).
			if (count == 2)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				obj.MoveMap(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.MoveMap(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				// The Ease enum arrives as a boxed object and is checked against typeof(Ease)
				// before the cast.
				DG.Tweening.Ease arg2 = (DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
				obj.MoveMap(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				DG.Tweening.Ease arg2 = (DG.Tweening.Ease)ToLua.CheckObject(L, 4, typeof(DG.Tweening.Ease));
				// CheckDelegate wraps the Lua function at index 5 as a TweenCallback so C# code
				// can invoke it.
				DG.Tweening.TweenCallback arg3 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 5);
				obj.MoveMap(arg0, arg1, arg2, arg3);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleMap.MoveMap");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int MoveCamera(IntPtr L)
	{
		try
		{
			// MoveCamera has a single signature, so the exact count of five slots is enforced
			// before anything is read.
			ToLua.CheckArgsCount(L, 5);
			Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			DG.Tweening.TweenCallback arg3 = (DG.Tweening.TweenCallback)ToLua.CheckDelegate<DG.Tweening.TweenCallback>(L, 5);
			obj.MoveCamera(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetMapPosByWorldPosition(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				Framework.MapPos o = obj.GetMapPosByWorldPosition(arg0);
				// MapPos goes through PushValue, the generic value-type push, and returning 1
				// tells Lua that one result is on the stack.
				ToLua.PushValue(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
				UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
				// The three-slot form needs a boolean at index 3; any other type there raises a
				// Lua error rather than falling back to the two-argument overload.
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				Framework.MapPos o = obj.GetMapPosByWorldPosition(arg0, arg1);
				ToLua.PushValue(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleMap.GetMapPosByWorldPosition");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetScreenPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleMap obj = (Game.ModuleMap)ToLua.CheckObject<Game.ModuleMap>(L, 1);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			// The Vector2 result is pushed through ToLua.Push, which converts it to tolua's
			// Lua-side Vector2 form.
			UnityEngine.Vector2 o = obj.GetScreenPosition(arg0, arg1);
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_IsLockCameraWithRole(IntPtr L)
	{
		try
		{
			// IsLockCameraWithRole is static on ModuleMap, so nothing is read from the stack and
			// every module instance reports the same value.
			LuaDLL.lua_pushboolean(L, Game.ModuleMap.IsLockCameraWithRole);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapContainer(IntPtr L)
	{
		object o = null;

		try
		{
			// Self is fetched without a type check. A wrong type fails at the cast, and a nil self
			// becomes null so the field read throws; both cases land in the catch.
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			UnityEngine.GameObject ret = obj.mapContainer;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and a field-specific message lets the Lua error say which field was
			// indexed when self was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapContainer on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapContainerTransform(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			UnityEngine.Transform ret = obj.mapContainerTransform;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapContainerTransform on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderWidthHalf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			int ret = obj.renderWidthHalf;
			// The half size is pushed as a Lua integer, not a float.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderWidthHalf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_renderHeightHalf(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			int ret = obj.renderHeightHalf;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index renderHeightHalf on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_position(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			Framework.MapPos ret = obj.position;
			// position is a MapPos pushed through PushValue, whereas mapPosition below is a
			// Vector2 pushed through Push.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_mapPosition(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModuleMap obj = (Game.ModuleMap)o;
			UnityEngine.Vector2 ret = obj.mapPosition;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mapPosition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_IsLockCameraWithRole(IntPtr L)
	{
		try
		{
			// The assigned value sits at index 2, and index 1 is ignored because the property is
			// static. A non-boolean value raises a Lua error before the assignment.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			Game.ModuleMap.IsLockCameraWithRole = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
