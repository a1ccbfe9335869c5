/*
 * Exposes the Framework.MapPos type to Lua scripts through the tolua runtime. Register binds each
 * Lua-visible name to one of the static callbacks below. Every callback reads its arguments from
 * the Lua stack, picks an overload by how many values are on the stack, calls the matching MapPos
 * member, pushes the results and returns how many values it pushed. For instance methods, slot 1
 * holds the MapPos receiver. Any exception is caught and turned into a Lua error by
 * LuaDLL.toluaL_exception, so it is not thrown back through the native Lua caller.
 */
using System;
using LuaInterface;

public class Framework_MapPosWrap
{
	/// <summary>
	/// Binds each Lua name to its callback between BeginClass and EndClass, so the class table is
	/// complete only after EndClass runs. Operators are registered under Lua metamethod names, so
	/// +, -, *, /, == and unary minus on MapPos values in Lua reach the C# operators through the
	/// op_ callbacks.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing null as the second argument registers MapPos without a base type.
		L.BeginClass(typeof(Framework.MapPos), null);
		L.RegFunction("ToString", Framework_MapPosWrap.ToString);
		L.RegFunction("Equals", Framework_MapPosWrap.Equals);
		L.RegFunction("GetHashCode", Framework_MapPosWrap.GetHashCode);
		L.RegFunction("SetNone", Framework_MapPosWrap.SetNone);
		L.RegFunction("SetPosition", Framework_MapPosWrap.SetPosition);
		L.RegFunction("SetRealPosition", Framework_MapPosWrap.SetRealPosition);
		L.RegFunction("GetRealPosition2D", Framework_MapPosWrap.GetRealPosition2D);
		L.RegFunction("GetRealPosition3D", Framework_MapPosWrap.GetRealPosition3D);
		L.RegFunction("Scale", Framework_MapPosWrap.Scale);
		L.RegFunction("GetDirectionByMapPos", Framework_MapPosWrap.GetDirectionByMapPos);
		L.RegFunction("GetDirectionByRealPos", Framework_MapPosWrap.GetDirectionByRealPos);
		L.RegFunction("GetPosByDirection", Framework_MapPosWrap.GetPosByDirection);
		L.RegFunction("GetPosByMapPos", Framework_MapPosWrap.GetPosByMapPos);
		L.RegFunction("GetOffset", Framework_MapPosWrap.GetOffset);
		L.RegFunction("GetMapDistByMapPos", Framework_MapPosWrap.GetMapDistByMapPos);
		L.RegFunction("GetRealDistByRealPos", Framework_MapPosWrap.GetRealDistByRealPos);
		L.RegFunction("EqualsRange", Framework_MapPosWrap.EqualsRange);
		L.RegFunction("AddRandomOffset", Framework_MapPosWrap.AddRandomOffset);
		L.RegFunction("CheckAtOneLine", Framework_MapPosWrap.CheckAtOneLine);
		L.RegFunction("Clone", Framework_MapPosWrap.Clone);
		// Lua scripts create instances with MapPos.New(...), which is backed by
		// _CreateFramework_MapPos and accepts either zero or two arguments.
		L.RegFunction("New", Framework_MapPosWrap._CreateFramework_MapPos);
		L.RegFunction("__add", Framework_MapPosWrap.op_Addition);
		L.RegFunction("__sub", Framework_MapPosWrap.op_Subtraction);
		L.RegFunction("__mul", Framework_MapPosWrap.op_Multiply);
		L.RegFunction("__div", Framework_MapPosWrap.op_Division);
		L.RegFunction("__eq", Framework_MapPosWrap.op_Equality);
		// Lua calls __unm with the operand repeated as a second argument, which is why
		// op_UnaryNegation checks for two stack values.
		L.RegFunction("__unm", Framework_MapPosWrap.op_UnaryNegation);
		// __tostring uses the shared ToLua.op_ToString helper, not the ToString wrapper in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter. A null getter makes a field write-only from
		// Lua (realXRound, realYRound), and a null setter makes it read-only (isNone, posKey).
		L.RegVar("x", Framework_MapPosWrap.get_x, Framework_MapPosWrap.set_x);
		L.RegVar("y", Framework_MapPosWrap.get_y, Framework_MapPosWrap.set_y);
		L.RegVar("isNone", Framework_MapPosWrap.get_isNone, null);
		L.RegVar("realX", Framework_MapPosWrap.get_realX, Framework_MapPosWrap.set_realX);
		L.RegVar("realY", Framework_MapPosWrap.get_realY, Framework_MapPosWrap.set_realY);
		L.RegVar("realXRound", null, Framework_MapPosWrap.set_realXRound);
		L.RegVar("realYRound", null, Framework_MapPosWrap.set_realYRound);
		L.RegVar("posKey", Framework_MapPosWrap.get_posKey, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs MapPos.New. Two numbers build a position from x and y, and no arguments push
	/// default(MapPos). Any other count raises a Lua error with the ctor message. The return value
	/// is 1 because the new MapPos is the only value pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_MapPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				// luaL_checknumber raises a Lua error for a non-number and returns a double. The
				// int cast drops the fractional part toward zero, so New(2.9, -1.5) builds the
				// position (2, -1).
				int x = (int)LuaDLL.luaL_checknumber(L, 1);
				int y = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos o = new Framework.MapPos(x, y);
				ToLua.PushValue(L, o);
				result = 1;
			}
			else if (num == 0)
			{
				ToLua.PushValue(L, default(Framework.MapPos));
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.MapPos.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the result of MapPos.ToString as a Lua string. CheckArgsCount rejects any call where
	/// the receiver is not the only value on the stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ToString(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			string s = mapPos.ToString();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Two overloads are chosen by stack size. With one argument, the receiver is compared against
	/// any Lua value. With two arguments, the receiver's two-argument Equals is called on the
	/// MapPos values in slots 2 and 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Equals(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				// ToVarObject accepts any Lua value, not only a MapPos, so a number or nil in slot
				// 2 still reaches MapPos.Equals(object) instead of raising a type error.
				object obj = ToLua.ToVarObject(L, 2);
				bool b = mapPos.Equals(obj);
				LuaDLL.lua_pushboolean(L, b);
				// After each instance call, SetBack writes the local receiver back into stack slot
				// 1. This is tolua's path for value types, and it is how any change the call made
				// to the receiver reaches the Lua-side value.
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos a = StackTraits<Framework.MapPos>.Check(L, 2);
				Framework.MapPos b = StackTraits<Framework.MapPos>.Check(L, 3);
				// Both compared values come from StackTraits.Check, so a non-MapPos value in slot
				// 2 or 3 raises a Lua error before Equals runs.
				bool equal = mapPos2.Equals(a, b);
				LuaDLL.lua_pushboolean(L, equal);
				ToLua.SetBack(L, 1, mapPos2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.Equals");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// With no argument, this hashes the receiver. With one MapPos argument, it calls the
	/// receiver's GetHashCode(MapPos) overload on that value. In both cases the int result is
	/// pushed with lua_pushinteger.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHashCode(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int n = mapPos.GetHashCode();
				LuaDLL.lua_pushinteger(L, n);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 2)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos obj = StackTraits<Framework.MapPos>.Check(L, 2);
				int n2 = mapPos2.GetHashCode(obj);
				LuaDLL.lua_pushinteger(L, n2);
				ToLua.SetBack(L, 1, mapPos2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetHashCode");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns 0 because it pushes nothing. The only visible effect of SetNone in Lua comes through
	/// the SetBack into slot 1; without it, the change would stay on the local mapPos.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetNone(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			mapPos.SetNone();
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Requires exactly the receiver and two numbers. Both coordinates are truncated to int before
	/// SetPosition sees them, so SetPosition(3.99, 1) stores x as 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetPosition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			int x = (int)LuaDLL.luaL_checknumber(L, 2);
			int y = (int)LuaDLL.luaL_checknumber(L, 3);
			mapPos.SetPosition(x, y);
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// With three stack values, the rounding flag passed to SetRealPosition is false. A fourth
	/// value must be a boolean, which luaL_checkboolean enforces, and it is passed on as isRound.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetRealPosition(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int realX = (int)LuaDLL.luaL_checknumber(L, 2);
				int realY = (int)LuaDLL.luaL_checknumber(L, 3);
				mapPos.SetRealPosition(realX, realY, false);
				ToLua.SetBack(L, 1, mapPos);
				result = 0;
			}
			else if (num == 4)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int realX2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int realY2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool isRound = LuaDLL.luaL_checkboolean(L, 4);
				mapPos2.SetRealPosition(realX2, realY2, isRound);
				ToLua.SetBack(L, 1, mapPos2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.SetRealPosition");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The Vector2 is pushed with ToLua.Push, so Lua receives tolua's Vector2 value rather than a
	/// MapPos. The receiver is still written back, as in every instance call here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRealPosition2D(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			UnityEngine.Vector2 realPosition2D = mapPos.GetRealPosition2D();
			ToLua.Push(L, realPosition2D);
			ToLua.SetBack(L, 1, mapPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Same as GetRealPosition2D, but the result is pushed as a Unity Vector3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRealPosition3D(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			UnityEngine.Vector3 realPosition3D = mapPos.GetRealPosition3D();
			ToLua.Push(L, realPosition3D);
			ToLua.SetBack(L, 1, mapPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One number scales both axes through Scale(float), and two numbers give separate x and y
	/// factors. The factors stay float, unlike the int-truncated coordinates elsewhere, so
	/// Scale(0.5) passes 0.5 unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Scale(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				float scale = (float)LuaDLL.luaL_checknumber(L, 2);
				mapPos.Scale(scale);
				ToLua.SetBack(L, 1, mapPos);
				result = 0;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				float scaleX = (float)LuaDLL.luaL_checknumber(L, 2);
				float scaleY = (float)LuaDLL.luaL_checknumber(L, 3);
				mapPos2.Scale(scaleX, scaleY);
				ToLua.SetBack(L, 1, mapPos2);
				result = 0;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.Scale");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The target is either a MapPos in slot 2 or map coordinates in slots 2 and 3. The
	/// ActionDirection result is pushed with ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDirectionByMapPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				Framework.ActionDirection actionDirection = mapPos.GetDirectionByMapPos(mapPos2);
				ToLua.Push(L, actionDirection);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int mapX = (int)LuaDLL.luaL_checknumber(L, 2);
				int mapY = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.ActionDirection actionDirection2 = mapPos3.GetDirectionByMapPos(mapX, mapY);
				ToLua.Push(L, actionDirection2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetDirectionByMapPos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Has the same argument shapes as GetDirectionByMapPos but calls the real-position overloads.
	/// In the three-value form, the coordinates are truncated to int first.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDirectionByRealPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				Framework.ActionDirection actionDirection = mapPos.GetDirectionByRealPos(mapPos2);
				ToLua.Push(L, actionDirection);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int realX = (int)LuaDLL.luaL_checknumber(L, 2);
				int realY = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.ActionDirection actionDirection2 = mapPos3.GetDirectionByRealPos(realX, realY);
				ToLua.Push(L, actionDirection2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetDirectionByRealPos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// When only a direction is given, the step count is 1, so GetPosByDirection(d) from Lua is the
	/// same call as GetPosByDirection(d, 1). The returned MapPos is pushed as a new value, separate
	/// from the receiver in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPosByDirection(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				// CheckObject raises a Lua error unless slot 2 holds a value tolua recognises as a
				// Framework.ActionDirection.
				Framework.ActionDirection direction = (Framework.ActionDirection)ToLua.CheckObject(L, 2, typeof(Framework.ActionDirection));
				Framework.MapPos posByDirection = mapPos.GetPosByDirection(direction, 1);
				ToLua.PushValue(L, posByDirection);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.ActionDirection direction2 = (Framework.ActionDirection)ToLua.CheckObject(L, 2, typeof(Framework.ActionDirection));
				int n = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.MapPos posByDirection2 = mapPos2.GetPosByDirection(direction2, n);
				ToLua.PushValue(L, posByDirection2);
				ToLua.SetBack(L, 1, mapPos2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetPosByDirection");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// As in GetPosByDirection, a missing third argument is passed to GetPosByMapPos as 1. A count
	/// such as 2.6 is truncated to 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPosByMapPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				Framework.MapPos mapPos3 = mapPos.GetPosByMapPos(mapPos2, 1);
				ToLua.PushValue(L, mapPos3);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos4 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos5 = StackTraits<Framework.MapPos>.Check(L, 2);
				int n = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.MapPos posByMapPos = mapPos4.GetPosByMapPos(mapPos5, n);
				ToLua.PushValue(L, posByMapPos);
				ToLua.SetBack(L, 1, mapPos4);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetPosByMapPos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Forwards either a second MapPos or an x,y pair to the matching GetOffset overload. The
	/// offset comes back as a new MapPos value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOffset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				Framework.MapPos offset = mapPos.GetOffset(mapPos2);
				ToLua.PushValue(L, offset);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int mapX = (int)LuaDLL.luaL_checknumber(L, 2);
				int mapY = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.MapPos offset2 = mapPos3.GetOffset(mapX, mapY);
				ToLua.PushValue(L, offset2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetOffset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The int distance is pushed with lua_pushinteger. The target may be a MapPos or two numbers
	/// truncated to int, so the pair (4.8, 2) is passed as (4, 2).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMapDistByMapPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				int mapDistByMapPos = mapPos.GetMapDistByMapPos(mapPos2);
				LuaDLL.lua_pushinteger(L, mapDistByMapPos);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int mapX = (int)LuaDLL.luaL_checknumber(L, 2);
				int mapY = (int)LuaDLL.luaL_checknumber(L, 3);
				int mapDistByMapPos2 = mapPos3.GetMapDistByMapPos(mapX, mapY);
				LuaDLL.lua_pushinteger(L, mapDistByMapPos2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetMapDistByMapPos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The distance is a float pushed with lua_pushnumber, so Lua keeps its fractional part. The
	/// x,y overload still truncates its inputs to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRealDistByRealPos(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				float realDistByRealPos = mapPos.GetRealDistByRealPos(mapPos2);
				LuaDLL.lua_pushnumber(L, realDistByRealPos);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int realX = (int)LuaDLL.luaL_checknumber(L, 2);
				int realY = (int)LuaDLL.luaL_checknumber(L, 3);
				float realDistByRealPos2 = mapPos3.GetRealDistByRealPos(realX, realY);
				LuaDLL.lua_pushnumber(L, realDistByRealPos2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.GetRealDistByRealPos");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The two overloads differ by one value. Three stack values mean receiver, MapPos and range;
	/// four mean receiver, x, y and range. The range is the last argument in both forms and is
	/// truncated to int.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EqualsRange(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos obj = StackTraits<Framework.MapPos>.Check(L, 2);
				int num2 = (int)LuaDLL.luaL_checknumber(L, 3);
				bool b = mapPos.EqualsRange(obj, num2);
				LuaDLL.lua_pushboolean(L, b);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 4)
			{
				Framework.MapPos mapPos2 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int x = (int)LuaDLL.luaL_checknumber(L, 2);
				int y = (int)LuaDLL.luaL_checknumber(L, 3);
				int range = (int)LuaDLL.luaL_checknumber(L, 4);
				bool b2 = mapPos2.EqualsRange(x, y, range);
				LuaDLL.lua_pushboolean(L, b2);
				ToLua.SetBack(L, 1, mapPos2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.EqualsRange");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// One number is passed as max alone, and two are passed as min and max. The result is a new
	/// MapPos pushed as the return value, and the receiver is written back to slot 1 as in the
	/// other instance calls.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddRandomOffset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int max = (int)LuaDLL.luaL_checknumber(L, 2);
				Framework.MapPos mapPos2 = mapPos.AddRandomOffset(max);
				ToLua.PushValue(L, mapPos2);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int min = (int)LuaDLL.luaL_checknumber(L, 2);
				int max2 = (int)LuaDLL.luaL_checknumber(L, 3);
				Framework.MapPos mapPos4 = mapPos3.AddRandomOffset(min, max2);
				ToLua.PushValue(L, mapPos4);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.AddRandomOffset");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Accepts either a MapPos or an x,y pair and pushes the boolean returned by the matching
	/// CheckAtOneLine overload.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckAtOneLine(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
				bool b = mapPos.CheckAtOneLine(mapPos2);
				LuaDLL.lua_pushboolean(L, b);
				ToLua.SetBack(L, 1, mapPos);
				result = 1;
			}
			else if (num == 3)
			{
				Framework.MapPos mapPos3 = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
				int x = (int)LuaDLL.luaL_checknumber(L, 2);
				int y = (int)LuaDLL.luaL_checknumber(L, 3);
				bool b2 = mapPos3.CheckAtOneLine(x, y);
				LuaDLL.lua_pushboolean(L, b2);
				ToLua.SetBack(L, 1, mapPos3);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.CheckAtOneLine");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Pushes the MapPos returned by Clone as its own Lua value, separate from the receiver in slot
	/// 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Clone(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)ToLua.CheckObject(L, 1, typeof(Framework.MapPos));
			Framework.MapPos mapPos2 = mapPos.Clone();
			ToLua.PushValue(L, mapPos2);
			ToLua.SetBack(L, 1, mapPos);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Lua passes the operand of unary minus twice, so the count check expects 2 but only slot 1 is
	/// read. None of the operator callbacks call SetBack, because their result is a newly pushed
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_UnaryNegation(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapPos mapPos = StackTraits<Framework.MapPos>.Check(L, 1);
			Framework.MapPos o = -mapPos;
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Both operands must be MapPos values. StackTraits.Check raises a Lua error otherwise, so p +
	/// 1 in Lua fails instead of adding a scalar.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Addition(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapPos mapPos = StackTraits<Framework.MapPos>.Check(L, 1);
			Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
			Framework.MapPos o = mapPos + mapPos2;
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Operand order matters: slot 1 is the left side, so a - b in Lua computes a minus b.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Subtraction(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapPos mapPos = StackTraits<Framework.MapPos>.Check(L, 1);
			Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.Check(L, 2);
			Framework.MapPos o = mapPos - mapPos2;
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The scalar can be on either side. CheckTypes tests slots 1 and 2 in order, so p * 3 takes
	/// the first branch and 3 * p the second. Because the types were already checked, To and
	/// lua_tonumber read the values without further checks. The factor is truncated to int, so p *
	/// 2.7 multiplies by 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Multiply(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2 && TypeChecker.CheckTypes<Framework.MapPos, int>(L, 1))
			{
				Framework.MapPos mapPos = StackTraits<Framework.MapPos>.To(L, 1);
				int d = (int)LuaDLL.lua_tonumber(L, 2);
				Framework.MapPos o = mapPos * d;
				ToLua.PushValue(L, o);
				result = 1;
			}
			else if (num == 2 && TypeChecker.CheckTypes<int, Framework.MapPos>(L, 1))
			{
				int d2 = (int)LuaDLL.lua_tonumber(L, 1);
				Framework.MapPos mapPos2 = StackTraits<Framework.MapPos>.To(L, 2);
				Framework.MapPos o2 = d2 * mapPos2;
				ToLua.PushValue(L, o2);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.MapPos.op_Multiply");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Only MapPos / number is accepted, so 3 / p fails in StackTraits.Check on slot 1. The divisor
	/// is truncated to int, so p / 2.5 divides by 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Division(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapPos mapPos = StackTraits<Framework.MapPos>.Check(L, 1);
			int d = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.MapPos o = mapPos / d;
			ToLua.PushValue(L, o);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Reads both sides with StackTraits.To rather than Check, so no type error is raised here. The
	/// result is the C# == operator applied to the two values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.MapPos a = StackTraits<Framework.MapPos>.To(L, 1);
			Framework.MapPos b = StackTraits<Framework.MapPos>.To(L, 2);
			bool b2 = a == b;
			LuaDLL.lua_pushboolean(L, b2);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Each property getter fetches slot 1 with ToObject and casts it to MapPos. A nil or
	/// non-MapPos value makes the cast throw, and toluaL_exception reports it with obj and the
	/// "attempt to index" message. Getters push one value and do not call SetBack, because they
	/// change nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_x(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int x = mapPos.x;
			LuaDLL.lua_pushinteger(L, x);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index x on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_y(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int y = mapPos.y;
			LuaDLL.lua_pushinteger(L, y);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index y on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Read-only from Lua, because Register binds no setter for isNone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isNone(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			bool isNone = mapPos.isNone;
			LuaDLL.lua_pushboolean(L, isNone);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isNone on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realX = mapPos.realX;
			LuaDLL.lua_pushinteger(L, realX);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_realY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realY = mapPos.realY;
			LuaDLL.lua_pushinteger(L, realY);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Also read-only from Lua. The pushed int comes straight from MapPos.posKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_posKey(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int posKey = mapPos.posKey;
			LuaDLL.lua_pushinteger(L, posKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index posKey on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Each setter assigns the new value to the local mapPos, then writes it back to slot 1 with
	/// SetBack. Without that write-back, p.x = 5 in Lua would not change p. The value is truncated
	/// to int first, so p.x = 5.9 stores 5. Setters return 0 because they push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_x(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int x = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.x = x;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index x on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_y(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int y = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.y = y;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index y on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realX(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realX = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.realX = realX;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realX on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realY(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realY = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.realY = realY;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realY on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Write-only: Register gives realXRound no getter, so Lua can assign it but has no handler
	/// here for reading it back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realXRound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realXRound = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.realXRound = realXRound;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realXRound on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Write-only, like realXRound. The assigned number is truncated to int before it is stored,
	/// then written back to slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_realYRound(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Framework.MapPos mapPos = (Framework.MapPos)obj;
			int realYRound = (int)LuaDLL.luaL_checknumber(L, 2);
			mapPos.realYRound = realYRound;
			ToLua.SetBack(L, 1, mapPos);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index realYRound on a nil value");
		}
		return result;
	}
}
