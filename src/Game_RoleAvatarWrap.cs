/*
 * Exposes Game.RoleAvatar to Lua scripts through ToLua. Register builds the Lua class table and
 * maps each Lua-visible name to a static callback: methods, a New constructor, __tostring, and
 * field getters and setters. Each callback reads its arguments from the Lua stack, with slot 1
 * holding the RoleAvatar instance for member calls. It then calls the C# member, pushes any result
 * and returns how many values it pushed. Exceptions are caught in every callback and handed to
 * toluaL_exception, so they reach scripts as Lua errors. The seven *ResCfg fields get a getter
 * only.
 */
using System;
using LuaInterface;

public class Game_RoleAvatarWrap
{
	/// <summary>
	/// The string passed to each RegFunction or RegVar is the name scripts use, and the delegate
	/// beside it is the callback that runs when that name is used.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class table with System.Object as its base type. Every registration
		// below attaches to that table until EndClass closes it, so new registrations must stay
		// between these two calls.
		L.BeginClass(typeof(Game.RoleAvatar), typeof(System.Object), null);
		L.RegFunction("SetAvatarResID", SetAvatarResID);
		L.RegFunction("SetAvatarResHairID", SetAvatarResHairID);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Clone", Clone);
		L.RegFunction("Copy", Copy);
		L.RegFunction("Merge", Merge);
		L.RegFunction("GetShadowUrl", GetShadowUrl);
		L.RegFunction("GetDefaultClothesUrl", GetDefaultClothesUrl);
		L.RegFunction("GetClothesUrl", GetClothesUrl);
		L.RegFunction("GetWeaponUrl", GetWeaponUrl);
		L.RegFunction("GetWingUrl", GetWingUrl);
		L.RegFunction("GetHatUrl", GetHatUrl);
		L.RegFunction("GetHairUrl", GetHairUrl);
		// The Lua name New is bound to the constructor callback, so scripts create instances with
		// RoleAvatar.New().
		L.RegFunction("New", _CreateGame_RoleAvatar);
		// String conversion of an instance on the Lua side goes through ToLua's shared op_ToString
		// rather than a callback in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a read of avatar.shadowResID runs
		// get_shadowResID and an assignment runs set_shadowResID.
		L.RegVar("shadowResID", get_shadowResID, set_shadowResID);
		L.RegVar("defaultClothesID", get_defaultClothesID, set_defaultClothesID);
		L.RegVar("clothesResID", get_clothesResID, set_clothesResID);
		L.RegVar("weaponResID", get_weaponResID, set_weaponResID);
		L.RegVar("wingResID", get_wingResID, set_wingResID);
		L.RegVar("hatResID", get_hatResID, set_hatResID);
		L.RegVar("hairResID", get_hairResID, set_hairResID);
		// No setter is bound for the *ResCfg fields, so scripts can read them through this binding
		// but not assign them.
		L.RegVar("shadowResCfg", get_shadowResCfg, null);
		L.RegVar("defaultClothesResCfg", get_defaultClothesResCfg, null);
		L.RegVar("clothesResCfg", get_clothesResCfg, null);
		L.RegVar("weaponResCfg", get_weaponResCfg, null);
		L.RegVar("wingResCfg", get_wingResCfg, null);
		L.RegVar("hatResCfg", get_hatResCfg, null);
		L.RegVar("hairResCfg", get_hairResCfg, null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be passed to native Lua as a callback on ahead-of-time
	/// compiled platforms. Every callback below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_RoleAvatar(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments passed. New accepts none: RoleAvatar.New()
			// gives count 0, one new object is pushed and 1 is returned, while any argument at all
			// raises the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Game.RoleAvatar obj = new Game.RoleAvatar();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message instead of returning
				// normally.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleAvatar.New");
			}
		}
		catch (Exception e)
		{
			// Any C# exception from construction is turned into a Lua error here, so it does not
			// propagate into the native Lua call.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAvatarResID(IntPtr L)
	{
		try
		{
			// The overload is chosen by stack size, with slot 1 as the instance. For
			// avatar:SetAvatarResID(1,2,3,4,5), count is 6 and the five-int overload runs; with
			// six numbers, count is 7. Any other count raises an error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 6)
			{
				Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
				// luaL_checknumber raises a Lua error if the slot is not a number. The cast to int
				// drops any fractional part toward zero, so 3.7 becomes 3.
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				obj.SetAvatarResID(arg0, arg1, arg2, arg3, arg4);
				// Returning 0 tells Lua the call produced no results.
				return 0;
			}
			else if (count == 7)
			{
				Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
				int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
				int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
				int arg2 = (int)LuaDLL.luaL_checknumber(L, 4);
				int arg3 = (int)LuaDLL.luaL_checknumber(L, 5);
				int arg4 = (int)LuaDLL.luaL_checknumber(L, 6);
				int arg5 = (int)LuaDLL.luaL_checknumber(L, 7);
				obj.SetAvatarResID(arg0, arg1, arg2, arg3, arg4, arg5);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.RoleAvatar.SetAvatarResID");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetAvatarResHairID(IntPtr L)
	{
		try
		{
			// CheckArgsCount requires exactly two stack values, the instance and the hair id, and
			// raises an error for any other count.
			ToLua.CheckArgsCount(L, 2);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetAvatarResHairID(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Reset(IntPtr L)
	{
		try
		{
			// Reset takes only the instance, so exactly one stack value is required.
			ToLua.CheckArgsCount(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Clone(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			// Whatever Clone returns is pushed as one Lua value, and 1 tells Lua there is a single
			// result.
			Game.RoleAvatar o = obj.Clone();
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Copy(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Copy requires two RoleAvatar values. Slot 1 is the receiver and slot 2 is the
			// argument, and CheckObject raises an error if either is not a RoleAvatar.
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			Game.RoleAvatar arg0 = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 2);
			Game.RoleAvatar o = obj.Copy(arg0);
			// The returned object is pushed as it comes back from Copy, whether it is the
			// receiver, the argument or another instance.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int Merge(IntPtr L)
	{
		try
		{
			// Merge has the same shape as Copy: receiver in slot 1, other RoleAvatar in slot 2,
			// and one returned RoleAvatar pushed as the result.
			ToLua.CheckArgsCount(L, 2);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			Game.RoleAvatar arg0 = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 2);
			Game.RoleAvatar o = obj.Merge(arg0);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetShadowUrl(IntPtr L)
	{
		try
		{
			// Each Get*Url call needs three stack values: the instance, an int, and a
			// Framework.ActionDirection.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			// The type-based CheckObject raises a Lua error if slot 3 is not an ActionDirection,
			// and the returned object is then cast to that type.
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetShadowUrl(arg0, arg1);
			// The string from GetShadowUrl is pushed as a Lua string and returned as the single
			// result.
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetDefaultClothesUrl(IntPtr L)
	{
		try
		{
			// Same three-slot pattern as GetShadowUrl, forwarding to GetDefaultClothesUrl.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetDefaultClothesUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetClothesUrl(IntPtr L)
	{
		try
		{
			// Same three-slot pattern, forwarding to GetClothesUrl. The remaining Url callbacks
			// differ only in the RoleAvatar method they call.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetClothesUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWeaponUrl(IntPtr L)
	{
		try
		{
			// Forwards the int and direction to GetWeaponUrl and pushes the string it returns.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetWeaponUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetWingUrl(IntPtr L)
	{
		try
		{
			// Forwards the int and direction to GetWingUrl and pushes the string it returns.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetWingUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHatUrl(IntPtr L)
	{
		try
		{
			// Forwards the int and direction to GetHatUrl and pushes the string it returns.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetHatUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetHairUrl(IntPtr L)
	{
		try
		{
			// Forwards the int and direction to GetHairUrl and pushes the string it returns.
			ToLua.CheckArgsCount(L, 3);
			Game.RoleAvatar obj = (Game.RoleAvatar)ToLua.CheckObject<Game.RoleAvatar>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Framework.ActionDirection arg1 = (Framework.ActionDirection)ToLua.CheckObject(L, 3, typeof(Framework.ActionDirection));
			string o = obj.GetHairUrl(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadowResID(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it, together with the nil-index
		// message, to toluaL_exception. Every field getter and setter below uses this pattern.
		object o = null;

		try
		{
			// ToObject does no type check. A non-RoleAvatar in slot 1 makes the cast on the next
			// line throw, and a nil slot leaves obj null so the field read throws. Both exceptions
			// go to the catch.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.shadowResID;
			// The int field is pushed as a Lua integer, giving one result.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultClothesID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern as get_shadowResID, reading defaultClothesID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.defaultClothesID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultClothesID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clothesResID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern, reading clothesResID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.clothesResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothesResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponResID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern, reading weaponResID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.weaponResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wingResID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern, reading wingResID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.wingResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hatResID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern, reading hatResID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.hatResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hatResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hairResID(IntPtr L)
	{
		object o = null;

		try
		{
			// Same pattern, reading hairResID.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			int ret = obj.hairResID;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hairResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_shadowResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// The *ResCfg getters follow the int getters, but their RoleResCFG value is pushed
			// with PushObject as a Lua reference rather than as a number.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.shadowResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultClothesResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads defaultClothesResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.defaultClothesResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultClothesResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_clothesResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads clothesResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.clothesResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothesResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_weaponResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads weaponResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.weaponResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_wingResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads wingResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.wingResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hatResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads hatResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.hatResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hatResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hairResCfg(IntPtr L)
	{
		object o = null;

		try
		{
			// Reads hairResCfg and pushes it the same way as shadowResCfg.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			Game.RoleResCFG ret = obj.hairResCfg;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hairResCfg on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_shadowResID(IntPtr L)
	{
		object o = null;

		try
		{
			// For a setter, Lua places the instance in slot 1 and the assigned value in slot 2.
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// The new value must be a number and is truncated to int before storing, so
			// avatar.shadowResID = 12.9 stores 12. A non-number raises a Lua error, which the
			// catch reports.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.shadowResID = arg0;
			// Returning 0 means the assignment yields no values to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultClothesID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in defaultClothesID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.defaultClothesID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultClothesID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_clothesResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in clothesResID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.clothesResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index clothesResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_weaponResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in weaponResID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.weaponResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index weaponResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_wingResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in wingResID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.wingResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index wingResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hatResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in hatResID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hatResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hatResID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_hairResID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.RoleAvatar obj = (Game.RoleAvatar)o;
			// Same setter pattern, storing the truncated number in hairResID.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hairResID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hairResID on a nil value");
		}
	}
}
