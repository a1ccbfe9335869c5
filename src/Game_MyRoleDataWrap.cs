/*
 * Exposes Game.MyRoleData to Lua scripts through the ToLua binding layer. Register is called while
 * the Lua state is being set up and maps Lua names onto the static callbacks below. Each callback
 * reads its receiver and arguments from the Lua stack, works on the C# object, pushes any result
 * and returns how many values it pushed. Each callback also catches C# exceptions and turns them
 * into Lua errors.
 */
using System;
using LuaInterface;

public class Game_MyRoleDataWrap
{
	public Game_MyRoleDataWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// Naming PersonRoleData as the base type lets MyRoleData instances reach the members
		// registered by Game_PersonRoleDataWrap. Names registered here, such as touchable, are
		// found first.
		L.BeginClass(typeof(Game.MyRoleData), typeof(Game.PersonRoleData), null);
		L.RegFunction ("Reset", new LuaCSFunction (Game_MyRoleDataWrap.Reset));
		L.RegFunction ("New", new LuaCSFunction (Game_MyRoleDataWrap._CreateGame_MyRoleData));
		L.RegFunction ("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("MPMax", new LuaCSFunction (Game_MyRoleDataWrap.get_MPMax), new LuaCSFunction (Game_MyRoleDataWrap.set_MPMax));
		L.RegVar("MPCur", new LuaCSFunction (Game_MyRoleDataWrap.get_MPCur), new LuaCSFunction (Game_MyRoleDataWrap.set_MPCur));
		// A null setter makes isMyRole and touchable read-only from Lua.
		L.RegVar("isMyRole", new LuaCSFunction (Game_MyRoleDataWrap.get_isMyRole), null);
		L.RegVar("touchable", new LuaCSFunction (Game_MyRoleDataWrap.get_touchable), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_MyRoleData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Only a call with no arguments builds an object; MyRoleData.New(1) raises the ctor
			// error instead.
			if (num == 0)
			{
				Game.MyRoleData o = new Game.MyRoleData();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.MyRoleData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		int result;
		try
		{
			// Exactly one argument, the receiver, is accepted, so Lua must call it as
			// role:Reset(). CheckObject then rejects a value that is not a MyRoleData.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)LuaInterface.ToLua.CheckObject<Game.MyRoleData>(L, 1);
			myRoleData.Reset();
			// Reset leaves nothing on the stack, so it returns 0 values to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MPMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check. A nil receiver leaves obj null and the property read
			// throws NullReferenceException, while a wrong type fails the cast. Both land in the
			// catch, where the nil-index message is supplied for the Lua error.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			int mpMax = myRoleData.MPMax;
			LuaDLL.lua_pushinteger(L, mpMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MPMax on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_MPCur(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			int mpCur = myRoleData.MPCur;
			LuaDLL.lua_pushinteger(L, mpCur);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MPCur on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isMyRole(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			bool isMyRole = myRoleData.isMyRole;
			LuaDLL.lua_pushboolean(L, isMyRole);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isMyRole on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_touchable(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			bool touchable = myRoleData.touchable;
			LuaDLL.lua_pushboolean(L, touchable);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index touchable on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MPMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			// luaL_checknumber raises a Lua error for a non-number, and the cast truncates toward
			// zero, so 12.9 is stored as 12 and -3.7 as -3.
			int mpMax = (int)LuaDLL.luaL_checknumber(L, 2);
			myRoleData.MPMax = mpMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MPMax on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_MPCur(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.MyRoleData myRoleData = (Game.MyRoleData)obj;
			// Same checked, truncating conversion as set_MPMax.
			int mpCur = (int)LuaDLL.luaL_checknumber(L, 2);
			myRoleData.MPCur = mpCur;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MPCur on a nil value");
		}
		return result;
	}
}
