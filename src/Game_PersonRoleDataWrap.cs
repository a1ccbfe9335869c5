/*
 * Binds Game.PersonRoleData to Lua scripts through ToLua, in the same shape as the MyRoleData
 * binding that names this class as its base. Register maps Lua names to static callbacks. Every
 * callback takes the object from stack slot 1, reads or writes one member and returns the count of
 * values it left on the Lua stack, which is zero for setters. Exceptions do not cross back into
 * Lua as C# exceptions: each callback catches them and returns through toluaL_exception, which
 * raises them as Lua errors.
 */
using System;
using Game;
using LuaInterface;

public class Game_PersonRoleDataWrap
{
	public Game_PersonRoleDataWrap()
	{
	}
	public static void Register(LuaState L)
	{
		// Game.RoleData is named as the base, so members registered for RoleData stay reachable on
		// PersonRoleData and MyRoleData objects without being listed here.
		L.BeginClass(typeof(Game.PersonRoleData), typeof(Game.RoleData), null);
		L.RegFunction ("New", new LuaCSFunction (Game_PersonRoleDataWrap._CreateGame_PersonRoleData));
		L.RegFunction ("__tostring", LuaInterface.ToLua.op_ToString);
		// job moves an EnumJob value between Lua and C#, while job_int moves a plain integer; both
		// are writable from Lua.
		L.RegVar("job", new LuaCSFunction (Game_PersonRoleDataWrap.get_job), new LuaCSFunction (Game_PersonRoleDataWrap.set_job));
		L.RegVar("job_int", new LuaCSFunction (Game_PersonRoleDataWrap.get_job_int), new LuaCSFunction (Game_PersonRoleDataWrap.set_job_int));
		// jobCfg and every entry from isZhan down have a null setter, so Lua can read but not
		// assign them.
		L.RegVar("jobCfg", new LuaCSFunction (Game_PersonRoleDataWrap.get_jobCfg), null);
		L.RegVar("neiMax", new LuaCSFunction (Game_PersonRoleDataWrap.get_neiMax), new LuaCSFunction (Game_PersonRoleDataWrap.set_neiMax));
		L.RegVar("neiCur", new LuaCSFunction (Game_PersonRoleDataWrap.get_neiCur), new LuaCSFunction (Game_PersonRoleDataWrap.set_neiCur));
		L.RegVar("isZhan", new LuaCSFunction (Game_PersonRoleDataWrap.get_isZhan), null);
		L.RegVar("isFa", new LuaCSFunction (Game_PersonRoleDataWrap.get_isFa), null);
		L.RegVar("isDao", new LuaCSFunction (Game_PersonRoleDataWrap.get_isDao), null);
		L.RegVar("canClickAttack", new LuaCSFunction (Game_PersonRoleDataWrap.get_canClickAttack), null);
		L.RegVar("moveAction", new LuaCSFunction (Game_PersonRoleDataWrap.get_moveAction), null);
		L.RegVar("beCrashAction", new LuaCSFunction (Game_PersonRoleDataWrap.get_beCrashAction), null);
		L.RegVar("canPlayPrepareAction", new LuaCSFunction (Game_PersonRoleDataWrap.get_canPlayPrepareAction), null);
		// touchable is also registered by the MyRoleData binding; for MyRoleData instances, that
		// registration reads MyRoleData.touchable instead of this one.
		L.RegVar("touchable", new LuaCSFunction (Game_PersonRoleDataWrap.get_touchable), null);
		L.EndClass();
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateGame_PersonRoleData(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// The constructor takes no arguments; any argument count other than zero raises the
			// ctor error rather than ignoring extras.
			if (num == 0)
			{
				Game.PersonRoleData o = new Game.PersonRoleData();
				LuaInterface.ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.PersonRoleData.New");
			}
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_job(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// Slot 1 holds the receiver. ToObject does not check its type, so a nil receiver
			// surfaces as a NullReferenceException on the property read and a wrong type as an
			// InvalidCastException on the cast. Both are caught below.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			Game.EnumJob job = personRoleData.job;
			// ToLua.Push is used for the enum rather than lua_pushinteger, so Lua receives an
			// EnumJob value; compare job_int, which pushes a number.
			LuaInterface.ToLua.Push(L, job);
			result = 1;
		}
		catch (Exception e)
		{
			// obj is still null when the receiver was nil, and the message passed here describes
			// that case for the Lua error.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index job on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_job_int(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			int job_int = personRoleData.job_int;
			LuaDLL.lua_pushinteger(L, job_int);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index job_int on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_jobCfg(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			Game.JobCFG jobCfg = personRoleData.jobCfg;
			// jobCfg is exposed as a whole object through PushObject and, lacking a setter, cannot
			// be replaced from Lua.
			LuaInterface.ToLua.PushObject(L, jobCfg);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index jobCfg on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_neiMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// Integer members such as neiMax, neiCur, moveAction and beCrashAction are pushed with
			// lua_pushinteger, so Lua sees whole numbers.
			int neiMax = personRoleData.neiMax;
			LuaDLL.lua_pushinteger(L, neiMax);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index neiMax on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_neiCur(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			int neiCur = personRoleData.neiCur;
			LuaDLL.lua_pushinteger(L, neiCur);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index neiCur on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isZhan(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// Boolean flags are pushed with lua_pushboolean, giving Lua true or false rather than
			// a number.
			bool isZhan = personRoleData.isZhan;
			LuaDLL.lua_pushboolean(L, isZhan);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isZhan on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isFa(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			bool isFa = personRoleData.isFa;
			LuaDLL.lua_pushboolean(L, isFa);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isFa on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_isDao(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			bool isDao = personRoleData.isDao;
			LuaDLL.lua_pushboolean(L, isDao);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index isDao on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canClickAttack(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// canClickAttack, moveAction, beCrashAction and canPlayPrepareAction follow the same
			// getter pattern and have no setters registered.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			bool canClickAttack = personRoleData.canClickAttack;
			LuaDLL.lua_pushboolean(L, canClickAttack);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index canClickAttack on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_moveAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			int moveAction = personRoleData.moveAction;
			LuaDLL.lua_pushinteger(L, moveAction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index moveAction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_beCrashAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			int beCrashAction = personRoleData.beCrashAction;
			LuaDLL.lua_pushinteger(L, beCrashAction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index beCrashAction on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_canPlayPrepareAction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			bool canPlayPrepareAction = personRoleData.canPlayPrepareAction;
			LuaDLL.lua_pushboolean(L, canPlayPrepareAction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index canPlayPrepareAction on a nil value");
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
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			bool touchable = personRoleData.touchable;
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
	private static int set_job(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// CheckObject with typeof(Game.EnumJob) requires slot 2 to hold an EnumJob value and
			// raises a Lua error otherwise; job_int is the integer entry.
			Game.EnumJob job = (Game.EnumJob)LuaInterface.ToLua.CheckObject(L, 2, typeof(Game.EnumJob));
			personRoleData.job = job;
			// Setters return 0 because they leave nothing on the stack for Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index job on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_job_int(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// luaL_checknumber raises a Lua error for a non-numeric value, and the int cast drops
			// the fraction toward zero: 4.8 becomes 4, and -1.5 becomes -1.
			int job_int = (int)LuaDLL.luaL_checknumber(L, 2);
			personRoleData.job_int = job_int;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index job_int on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_neiMax(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// Same checked conversion as set_job_int. This callback does not compare the value
			// with neiCur; any bound between them is up to the C# property setter.
			int neiMax = (int)LuaDLL.luaL_checknumber(L, 2);
			personRoleData.neiMax = neiMax;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index neiMax on a nil value");
		}
		return result;
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_neiCur(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			Game.PersonRoleData personRoleData = (Game.PersonRoleData)obj;
			// Same conversion: 100.9 from Lua is stored as 100.
			int neiCur = (int)LuaDLL.luaL_checknumber(L, 2);
			personRoleData.neiCur = neiCur;
			result = 0;
		}
		catch (Exception e)
		{
			// As in the getters, a nil receiver leaves obj null and this message labels the error.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index neiCur on a nil value");
		}
		return result;
	}
}
