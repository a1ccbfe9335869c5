/*
 * Exposes Game.ModuleScene to Lua through tolua. Register binds each script-visible method name to
 * a static callback, and every callback unpacks arguments from index 2 onward, with the
 * ModuleScene object at index 1, then forwards them to the instance method of the same name. Every
 * callback returns 0 because none of these methods push a result. Most methods have one signature
 * and check the exact slot count first. PlayBrightnessEffect, AddIgonreList, RemoveIgonreList and
 * ClearPrewarmRoleHairRes instead branch on the slot count to pick an overload. Exceptions from
 * argument checks or the module call are caught and raised as Lua errors.
 */
using System;
using LuaInterface;

public class Game_ModuleSceneWrap
{
	public static void Register(LuaState L)
	{
		// Registering AbstractModule as the base lets Lua resolve inherited members on a
		// ModuleScene value through the base class binding.
		L.BeginClass(typeof(Game.ModuleScene), typeof(Framework.AbstractModule));
		L.RegFunction("ShowScene", ShowScene);
		L.RegFunction("ShowMyRole", ShowMyRole);
		L.RegFunction("RoleMove", RoleMove);
		L.RegFunction("RoleShowDamage", RoleShowDamage);
		L.RegFunction("UpdateRoleAvatar", UpdateRoleAvatar);
		L.RegFunction("RoleDead", RoleDead);
		L.RegFunction("RoleAlive", RoleAlive);
		L.RegFunction("RoleAddBuff", RoleAddBuff);
		L.RegFunction("RoleRemoveBuff", RoleRemoveBuff);
		L.RegFunction("AddIgnoreAsset", AddIgnoreAsset);
		L.RegFunction("RemoveIgnoreAsset", RemoveIgnoreAsset);
		L.RegFunction("RemoveAllIgnoreAssets", RemoveAllIgnoreAssets);
		L.RegFunction("RemoveScene", RemoveScene);
		L.RegFunction("ShowLocalDecos", ShowLocalDecos);
		L.RegFunction("ShowLocalDecoByPropertyName", ShowLocalDecoByPropertyName);
		L.RegFunction("ShowAreaLocalDecos", ShowAreaLocalDecos);
		L.RegFunction("RemoveAreaLocalDecos", RemoveAreaLocalDecos);
		L.RegFunction("UpdateRoleState", UpdateRoleState);
		L.RegFunction("RoleResetPosition", RoleResetPosition);
		L.RegFunction("RoleAttack", RoleAttack);
		L.RegFunction("RoleFollow", RoleFollow);
		L.RegFunction("RoleClickTarget", RoleClickTarget);
		L.RegFunction("RoleUpdateAvatar", RoleUpdateAvatar);
		L.RegFunction("UpdateAllRoleAvatar", UpdateAllRoleAvatar);
		L.RegFunction("RoleUpdateInfo", RoleUpdateInfo);
		L.RegFunction("UpdateAllRoleInfo", UpdateAllRoleInfo);
		L.RegFunction("RoleUpdateHP", RoleUpdateHP);
		L.RegFunction("RoleUpdateAvatarVisible", RoleUpdateAvatarVisible);
		L.RegFunction("UpdateAllRoleAvatarVisible", UpdateAllRoleAvatarVisible);
		L.RegFunction("UpdateAllRoleShadowVisible", UpdateAllRoleShadowVisible);
		L.RegFunction("RoleAddLongWeiBuff", RoleAddLongWeiBuff);
		L.RegFunction("RoleRemoveLongWeiBuff", RoleRemoveLongWeiBuff);
		L.RegFunction("RoleUpdateBuff", RoleUpdateBuff);
		L.RegFunction("PlayBrightnessEffect", PlayBrightnessEffect);
		// The registered string is the name Lua must use, so scripts call AddIgonreList and
		// RemoveIgonreList with exactly this spelling.
		L.RegFunction("AddIgonreList", AddIgonreList);
		L.RegFunction("RemoveIgonreList", RemoveIgonreList);
		L.RegFunction("PrewarmRoleHairRes", PrewarmRoleHairRes);
		L.RegFunction("ClearPrewarmRoleHairRes", ClearPrewarmRoleHairRes);
		L.RegFunction("RoleAddEnhanceCFG", RoleAddEnhanceCFG);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT builds pass this static method to the native Lua runtime; the return
	/// value counts pushed results, which is zero for every method in this class.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowScene(IntPtr L)
	{
		try
		{
			// CheckArgsCount(L, 1) admits only self, so a Lua call that passes any extra argument
			// raises an error instead of ignoring it.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.ShowScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowMyRole(IntPtr L)
	{
		try
		{
			// Six slots means self plus five numbers. Each is truncated toward zero by the int
			// cast, so 3.9 from Lua arrives as 3 and -3.9 as -3.
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.ShowMyRole(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleMove(IntPtr L)
	{
		try
		{
			// Ten slots means self and nine ints, read in order from index 2 to index 10 and
			// passed by position. Because all nine share one type, swapping two Lua arguments is
			// not caught here.
			ToLua.CheckArgsCount(L, 10);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
			int arg6 = (int)LuaDLL.luaL_checknumber(L, 8);
			int arg7 = (int)LuaDLL.luaL_checknumber(L, 9);
			int arg8 = (int)LuaDLL.luaL_checknumber(L, 10);
			obj.RoleMove(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7, arg8);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleShowDamage(IntPtr L)
	{
		try
		{
			// The same six-slot, five-int pattern as ShowMyRole, passed positionally to
			// RoleShowDamage.
			ToLua.CheckArgsCount(L, 6);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			obj.RoleShowDamage(arg0, arg1, arg2, arg3, arg4);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRoleAvatar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// luaL_checknumber converts a numeric string such as "12", but nil or a non-numeric
			// value raises a Lua error before UpdateRoleAvatar runs.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UpdateRoleAvatar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleDead(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The second slot must hold a bound Game.RoleData object; CheckObject raises a Lua
			// error for a value of another type.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleDead(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAlive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Same shape as RoleDead: self plus one checked RoleData, forwarded unchanged.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleAlive(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAddBuff(IntPtr L)
	{
		try
		{
			// Four slots: self and three ints from indices 2 to 4.
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.RoleAddBuff(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleRemoveBuff(IntPtr L)
	{
		try
		{
			// Three slots: self and two ints, one fewer than RoleAddBuff takes.
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RoleRemoveBuff(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIgnoreAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The single argument is read with CheckString and passed to AddIgnoreAsset as a .NET
			// string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.AddIgnoreAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveIgnoreAsset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Takes the same single string argument as AddIgnoreAsset.
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveIgnoreAsset(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAllIgnoreAssets(IntPtr L)
	{
		try
		{
			// Takes no arguments besides self, unlike the single-string Add and Remove calls
			// above.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.RemoveAllIgnoreAssets();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveScene(IntPtr L)
	{
		try
		{
			// Takes only self; an extra Lua argument fails the count check.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.RemoveScene();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLocalDecos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One int after self, truncated by the cast like the other numeric arguments.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowLocalDecos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowLocalDecoByPropertyName(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The string at index 2 is forwarded as is.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ShowLocalDecoByPropertyName(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ShowAreaLocalDecos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The order is fixed: the string at index 2, then the number at index 3. Reversing
			// them raises a Lua error, because the number check rejects a non-numeric string.
			string arg0 = ToLua.CheckString(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.ShowAreaLocalDecos(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveAreaLocalDecos(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One string after self, matching the first argument of ShowAreaLocalDecos.
			string arg0 = ToLua.CheckString(L, 2);
			obj.RemoveAreaLocalDecos(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateRoleState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Self plus three ints, read from indices 2 to 4 in order.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.UpdateRoleState(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleResetPosition(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The same three-int shape as UpdateRoleState, forwarded to RoleResetPosition.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.RoleResetPosition(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAttack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 7);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
			// CheckStructArray<int> turns the Lua value at index 7 into an int[]; the five ints
			// before it come from indices 2 to 6. The array must be the last argument.
			int[] arg5 = ToLua.CheckStructArray<int>(L, 7);
			obj.RoleAttack(arg0, arg1, arg2, arg3, arg4, arg5);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleFollow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Five slots: self and four ints.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
			obj.RoleFollow(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleClickTarget(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Three slots: self and two ints.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			obj.RoleClickTarget(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpdateAvatar(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// The RoleData is checked for type just as in RoleDead.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleUpdateAvatar(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAllRoleAvatar(IntPtr L)
	{
		try
		{
			// Takes no arguments besides self.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.UpdateAllRoleAvatar();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpdateInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One RoleData argument, checked like the other RoleData-taking methods.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleUpdateInfo(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAllRoleInfo(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Takes no arguments besides self.
			obj.UpdateAllRoleInfo();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpdateHP(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One RoleData argument, passed unchanged to RoleUpdateHP.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleUpdateHP(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpdateAvatarVisible(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One RoleData argument, passed unchanged to RoleUpdateAvatarVisible.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.RoleUpdateAvatarVisible(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAllRoleAvatarVisible(IntPtr L)
	{
		try
		{
			// Takes no arguments besides self.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.UpdateAllRoleAvatarVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UpdateAllRoleShadowVisible(IntPtr L)
	{
		try
		{
			// Takes no arguments besides self.
			ToLua.CheckArgsCount(L, 1);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			obj.UpdateAllRoleShadowVisible();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAddLongWeiBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 5);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The arguments mix an int, a boolean and two floats. The boolean slot needs a real
			// Lua boolean, so passing 1 instead of true raises an error.
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			float arg3 = (float)LuaDLL.luaL_checknumber(L, 5);
			obj.RoleAddLongWeiBuff(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleRemoveLongWeiBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One int after self.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.RoleRemoveLongWeiBuff(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleUpdateBuff(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// Self plus three ints, read from indices 2 to 4.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.RoleUpdateBuff(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PlayBrightnessEffect(IntPtr L)
	{
		try
		{
			// The slot count alone selects the overload. For example,
			// scene:PlayBrightnessEffect(2, 0.5) fills three slots and calls
			// PlayBrightnessEffect(2, 0.5f). Two slots pass only the int, and four slots add a
			// second float.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.PlayBrightnessEffect(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.PlayBrightnessEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
				obj.PlayBrightnessEffect(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts outside 2 to 4 raise a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleScene.PlayBrightnessEffect");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddIgonreList(IntPtr L)
	{
		try
		{
			// Two, three or four slots select the one-, two- or three-int overload. For example,
			// scene:AddIgonreList(5, 6) fills three slots and calls AddIgonreList(5, 6).
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.AddIgonreList(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.AddIgonreList(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.AddIgonreList(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts outside 2 to 4 raise a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleScene.AddIgonreList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveIgonreList(IntPtr L)
	{
		try
		{
			// Mirrors AddIgonreList: the slot count picks among the one-, two- and three-int
			// overloads.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.RemoveIgonreList(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				obj.RemoveIgonreList(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				obj.RemoveIgonreList(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Counts outside 2 to 4 raise a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleScene.RemoveIgonreList");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PrewarmRoleHairRes(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			// One int after self, forwarded to PrewarmRoleHairRes.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.PrewarmRoleHairRes(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearPrewarmRoleHairRes(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// One slot means only self, so the parameterless overload runs; two slots pass one int
			// to the other overload.
			if (count == 1)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				obj.ClearPrewarmRoleHairRes();
				return 0;
			}
			else if (count == 2)
			{
				Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				obj.ClearPrewarmRoleHairRes(arg0);
				return 0;
			}
			else
			{
				// Any other count raises a Lua error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.ModuleScene.ClearPrewarmRoleHairRes");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RoleAddEnhanceCFG(IntPtr L)
	{
		try
		{
			// Four slots: self and three ints read from indices 2 to 4.
			ToLua.CheckArgsCount(L, 4);
			Game.ModuleScene obj = (Game.ModuleScene)ToLua.CheckObject<Game.ModuleScene>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
			obj.RoleAddEnhanceCFG(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
