/*
 * Exposes Game.ModelSkill to Lua scripts through the ToLua binding layer. Register declares the
 * Lua class with Framework.AbstractModel as its base and binds each Lua-visible name to a static
 * callback here. Each callback reads its arguments from the Lua stack at L, forwards the call to
 * the ModelSkill instance in slot 1, pushes any result, and returns how many values it pushed.
 * Method callbacks check the argument count and types strictly. Property callbacks fetch the
 * instance with ToObject and report failures as indexing a nil value. Any C# exception is handed
 * to toluaL_exception, which turns it into a Lua error.
 */
using System;
using LuaInterface;
using Game;

public class Game_ModelSkillWrap
{
	/// <summary>
	/// Every registration must sit between BeginClass and EndClass, because those calls open and
	/// close the class table that RegFunction and RegVar write into.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type links the Lua class to its base, so members of AbstractModel stay
		// reachable from a ModelSkill object in Lua.
		L.BeginClass(typeof(Game.ModelSkill), typeof(Framework.AbstractModel), null);
		L.RegFunction("Reset", new LuaCSFunction(Reset));
		L.RegFunction("GetSkillByCategory", new LuaCSFunction(GetSkillByCategory));
		L.RegFunction("HasSkillByCategory", new LuaCSFunction(HasSkillByCategory));
		L.RegFunction("AddSkill", new LuaCSFunction(AddSkill));
		L.RegFunction("RemoveSkill", new LuaCSFunction(RemoveSkill));
		L.RegFunction("SetDefaultSkill", new LuaCSFunction(SetDefaultSkill));
		L.RegFunction("SetTouchSkillCategory", new LuaCSFunction(SetTouchSkillCategory));
		L.RegFunction("SetNextSkill", new LuaCSFunction(SetNextSkill));
		L.RegFunction("ClearNextSkill", new LuaCSFunction(ClearNextSkill));
		L.RegFunction("UseSkill", new LuaCSFunction(UseSkill));
		L.RegFunction("UseSkillByCategory", new LuaCSFunction(UseSkillByCategory));
		L.RegFunction("HasLearnedBaseSkill", new LuaCSFunction(HasLearnedBaseSkill));
		// Lua scripts build instances by calling New, which maps to the constructor callback
		// below.
		L.RegFunction("New", new LuaCSFunction(_CreateGame_ModelSkill));
		// String conversion uses ToLua's generic op_ToString rather than a callback specific to
		// ModelSkill.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so Lua reads and writes of obj.isChecking are
		// routed to get_isChecking and set_isChecking.
		L.RegVar("isChecking", new LuaCSFunction(get_isChecking), new LuaCSFunction(set_isChecking));
		L.RegVar("defaultSkill", new LuaCSFunction(get_defaultSkill), new LuaCSFunction(set_defaultSkill));
		L.RegVar("touchSkillCategory", new LuaCSFunction(get_touchSkillCategory), new LuaCSFunction(set_touchSkillCategory));
		L.RegVar("nextSkillParam", new LuaCSFunction(get_nextSkillParam), new LuaCSFunction(set_nextSkillParam));
		// A null setter makes the field read-only in Lua; touchSkill, hasTouchSkill, nextSkill and
		// hasNextSkill can only be read.
		L.RegVar("touchSkill", new LuaCSFunction(get_touchSkill), null);
		L.RegVar("hasTouchSkill", new LuaCSFunction(get_hasTouchSkill), null);
		L.RegVar("nextSkill", new LuaCSFunction(get_nextSkill), null);
		L.RegVar("hasNextSkill", new LuaCSFunction(get_hasNextSkill), null);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled platforms require.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_ModelSkill(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack, which here is the number of
			// arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			// Only the no-argument form is supported; New(x) with any argument reaches the throw
			// branch.
			if (count == 0)
			{
				Game.ModelSkill obj = new Game.ModelSkill();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.ModelSkill.New");
			}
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
			// A method called as obj:Reset() from Lua passes obj as argument 1, so a count of 1
			// means "self only".
			ToLua.CheckArgsCount(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetSkillByCategory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			// luaL_checknumber raises a Lua error for a non-number and returns a double, and the
			// cast truncates toward zero, so a category of 2.7 becomes 2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			Game.SkillData o = obj.GetSkillByCategory(arg0);
			ToLua.PushObject(L, o);
			// Returning 1 tells Lua that one result, the pushed SkillData, is on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasSkillByCategory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			bool o = obj.HasSkillByCategory(arg0);
			// The C# bool is pushed as a Lua boolean, so Lua sees true or false.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int AddSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			// CheckObject checks that slot 2 holds a Game.SkillData and raises an error otherwise.
			Game.SkillData arg0 = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 2);
			obj.AddSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int RemoveSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			Game.SkillData arg0 = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 2);
			obj.RemoveSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetDefaultSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			Game.SkillData arg0 = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 2);
			obj.SetDefaultSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTouchSkillCategory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.SetTouchSkillCategory(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetNextSkill(IntPtr L)
	{
		try
		{
			// Five stack slots are required: self plus the four parameters of SetNextSkill, read
			// in order from slots 2 to 5.
			ToLua.CheckArgsCount(L, 5);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			// ActionDirection is read with the non-generic CheckObject overload, which takes the
			// expected Type, and the result is then cast.
			Framework.ActionDirection arg2 = (Framework.ActionDirection)ToLua.CheckObject(L, 4, typeof(Framework.ActionDirection));
			// MapPos is converted from the Lua value in slot 5 through StackTraits rather than
			// fetched as a wrapped object.
			Framework.MapPos arg3 = StackTraits<Framework.MapPos>.Check(L, 5);
			obj.SetNextSkill(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int ClearNextSkill(IntPtr L)
	{
		try
		{
			// Only self is expected; passing any extra argument makes CheckArgsCount raise an
			// error.
			ToLua.CheckArgsCount(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			obj.ClearNextSkill();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			Game.SkillData arg0 = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 2);
			obj.UseSkill(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int UseSkillByCategory(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.UseSkillByCategory(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasLearnedBaseSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)ToLua.CheckObject<Game.ModelSkill>(L, 1);
			// The bool result is pushed as the single return value.
			bool o = obj.HasLearnedBaseSkill();
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isChecking(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception, which uses
		// it to decide whether to report the nil-index message.
		object o = null;

		try
		{
			// ToObject does no type check; a wrong type makes the cast on the next line throw, and
			// a nil self makes the field access throw.
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			bool ret = obj.isChecking;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isChecking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_defaultSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			Game.SkillData ret = obj.defaultSkill;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchSkillCategory(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			int ret = obj.touchSkillCategory;
			// touchSkillCategory is pushed with lua_pushinteger, so Lua receives an integer.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchSkillCategory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nextSkillParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			Game.NextSkillParam ret = obj.nextSkillParam;
			// nextSkillParam is pushed with PushValue, matching the StackTraits read used in
			// set_nextSkillParam.
			ToLua.PushValue(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nextSkillParam on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_touchSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			Game.SkillData ret = obj.touchSkill;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasTouchSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			bool ret = obj.hasTouchSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasTouchSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nextSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			Game.SkillData ret = obj.nextSkill;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nextSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_hasNextSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			bool ret = obj.hasNextSkill;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hasNextSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isChecking(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			// luaL_checkboolean raises a Lua error when the assigned value is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.isChecking = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isChecking on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_defaultSkill(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			// Assigning a value that is not a SkillData makes CheckObject raise an error before
			// the field is changed.
			Game.SkillData arg0 = (Game.SkillData)ToLua.CheckObject<Game.SkillData>(L, 2);
			obj.defaultSkill = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defaultSkill on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_touchSkillCategory(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			// The assigned number is truncated to int, as in the method callbacks, so 3.9 is
			// stored as 3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.touchSkillCategory = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index touchSkillCategory on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nextSkillParam(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Game.ModelSkill obj = (Game.ModelSkill)o;
			// The Lua value in slot 2 is converted to NextSkillParam through StackTraits,
			// mirroring how get_nextSkillParam pushes it.
			Game.NextSkillParam arg0 = StackTraits<Game.NextSkillParam>.Check(L, 2);
			obj.nextSkillParam = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nextSkillParam on a nil value");
		}
	}
}
