/*
 * Exposes Game.Role to Lua scripts through the ToLua binding layer. Register declares a Lua class
 * for the type and binds each method name and each property to one static callback in this class.
 * Every callback receives only the native Lua state pointer and reads its arguments from the Lua
 * stack, with the role itself at index 1 when called with colon syntax. It converts and checks
 * those arguments, forwards to the matching Game.Role member, pushes any result, and returns how
 * many values it pushed. Overloads are chosen by argument count, and a C# exception thrown in a
 * callback is caught and turned into a Lua error rather than escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state. Its static members are used either once at registration or from Lua through the
/// function pointers handed over in Register.
/// </summary>
public class Game_RoleWrap
{
	/// <summary>
	/// Must run on an open LuaState before any script uses Game.Role, because the bindings exist in
	/// Lua only after this returns. Each RegFunction pairs a Lua-visible name with a callback. Each
	/// RegVar pairs a property name with a getter and a setter, and a null setter leaves that
	/// property readable but not assignable from Lua.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition for Game.Role with System.Object as its base. Every
		// RegFunction and RegVar up to EndClass attaches to this class, so registrations placed
		// outside that pair would not land on Game.Role.
		L.BeginClass(typeof(Game.Role), typeof(System.Object), null);
		L.RegFunction("Update", Update);
		L.RegFunction("DoAction", DoAction);
		L.RegFunction("DoIdleAction", DoIdleAction);
		L.RegFunction("StartActionCommand", StartActionCommand);
		L.RegFunction("StopActionCommand", StopActionCommand);
		L.RegFunction("HasActionCommand", HasActionCommand);
		L.RegFunction("HasDelayActionCommand", HasDelayActionCommand);
		L.RegFunction("RemoveDelayActionCommand", RemoveDelayActionCommand);
		L.RegFunction("RemoveActionCommandTarget", RemoveActionCommandTarget);
		L.RegFunction("OnActionControllerStart", OnActionControllerStart);
		L.RegFunction("OnActionControllerComplete", OnActionControllerComplete);
		L.RegFunction("OnActionCommandComplete", OnActionCommandComplete);
		L.RegFunction("AddToScene", AddToScene);
		L.RegFunction("RemoveFromScene", RemoveFromScene);
		L.RegFunction("GetIntersect", GetIntersect);
		L.RegFunction("RefreshInfo", RefreshInfo);
		L.RegFunction("RefreshAvatar", RefreshAvatar);
		L.RegFunction("RefreshHP", RefreshHP);
		L.RegFunction("RefreshAvatarVisible", RefreshAvatarVisible);
		L.RegFunction("RefreshShadowVisible", RefreshShadowVisible);
		L.RegFunction("AddBuff", AddBuff);
		L.RegFunction("AddLongWeiBuff", AddLongWeiBuff);
		L.RegFunction("RemoveLongWeiBuff", RemoveLongWeiBuff);
		L.RegFunction("RemoveBuff", RemoveBuff);
		L.RegFunction("OnFocusIn", OnFocusIn);
		L.RegFunction("OnFocusOut", OnFocusOut);
		L.RegFunction("OnBirth", OnBirth);
		L.RegFunction("OnDead", OnDead);
		L.RegFunction("Reset", Reset);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("OnPoolGet", OnPoolGet);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("OnPoolDispose", OnPoolDispose);
		// The Lua-side constructor is registered under the name New, which matches no C# member,
		// and scripts create roles by calling New on the class.
		L.RegFunction("New", _CreateGame_Role);
		// __tostring is a Lua metamethod, so tostring(role) in a script goes through ToLua's
		// shared op_ToString instead of a wrapper written here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("roleData", get_roleData, set_roleData);
		L.RegVar("roleObject", get_roleObject, set_roleObject);
		// transform and position pass null as the setter, so assignments to them from Lua are not
		// routed to Game.Role.
		L.RegVar("transform", get_transform, null);
		L.RegVar("position", get_position, null);
		L.RegVar("pauseState", get_pauseState, set_pauseState);
		L.RegVar("pauseObject", get_pauseObject, set_pauseObject);
		L.RegVar("playRate", get_playRate, set_playRate);
		L.RegVar("onShowed", get_onShowed, set_onShowed);
		L.RegVar("onRemoved", get_onRemoved, set_onRemoved);
		L.RegVar("roleActionlistener", get_roleActionlistener, set_roleActionlistener);
		L.RegVar("roleActionCommandListener", get_roleActionCommandListener, set_roleActionCommandListener);
		L.RegVar("roleMapListener", get_roleMapListener, set_roleMapListener);
		// These last three properties are likewise registered with no setter and are read-only
		// from Lua.
		L.RegVar("isControlRole", get_isControlRole, null);
		L.RegVar("currentActionCommand", get_currentActionCommand, null);
		L.RegVar("IsActionCommandRunning", get_IsActionCommandRunning, null);
		// Closes the class opened at BeginClass and must come after the last registration.
		L.EndClass();
	}
    /// <summary>
    /// The attribute marks the callback as invoked from native code, which AOT-compiled platforms
    /// need in order to build a reverse callback for a static method. Every callback below carries
    /// it and follows the LuaCSFunction shape: take the state pointer and return the number of
    /// pushed results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateGame_Role(IntPtr L)
    {
        
		try {
			// lua_gettop gives the number of values on the stack. New is called without self, so
			// calling New() with no arguments yields 0.
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless form is bound, so New called with any argument falls to the
			// error branch.
			if (count == 0)
			{
				Game.Role obj = new Game.Role();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new role, sits on the stack as the
				// call's result.
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying this message, and its return value is
				// handed back as the callback result.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.Role.New");
			}
		}
		catch(Exception e)
		{
			// Turns any C# exception from construction into a Lua error, so it does not unwind
			// across the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Update(IntPtr L)
    {
        
		try {
			// With colon syntax, role:Update(dt) puts the role at index 1 and dt at index 2, so
			// exactly two stack values are required. Any other count stops the call with an error
			// before the role is touched.
			ToLua.CheckArgsCount(L, 2);
			// CheckObject<T> verifies that index 1 holds a Game.Role and raises an error
			// otherwise. A call that passes some other value as self therefore fails here instead
			// of reaching Update.
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// Lua numbers arrive as double and are narrowed to float, so 0.0166 becomes the
			// nearest float value. A non-number at index 2 raises an error.
			System.Single arg0 = (System.Single)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			// No value is pushed, so the Lua call returns nothing.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DoAction(IntPtr L)
    {
        
		try {
			// The stack count picks the overload. role:DoAction(action) gives 2 and calls the
			// one-argument form, while role:DoAction(action, flag) gives 3 and passes the flag as
			// well.
			int count = LuaDLL.lua_gettop(L);

			if (count == 2)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				Game.IRoleAction arg0 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 2);
				obj.DoAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				Game.IRoleAction arg0 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 2);
				// Index 3 is checked as a boolean and passed unchanged to the two-argument
				// DoAction. A nil or a number there raises an error.
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.DoAction(arg0, arg1);
				return 0;
			}
			else
			{
				// Counts other than 2 or 3, such as a bare role:DoAction(), end here with a Lua
				// error naming the method.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Role.DoAction");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int DoIdleAction(IntPtr L)
    {
        
		try {
			int count = LuaDLL.lua_gettop(L);

			// Three overloads share one entry point. A count of 1 means only self, 2 adds a
			// direction, and 3 adds a direction and a boolean.
			if (count == 1)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				obj.DoIdleAction();
				return 0;
			}
			else if (count == 2)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				// ActionDirection is read with the CheckObject overload that takes a Type rather
				// than the generic one, and the result is cast back to the enum before the call.
				Framework.ActionDirection arg0 = (Framework.ActionDirection)ToLua.CheckObject(L, 2, typeof(Framework.ActionDirection));
				obj.DoIdleAction(arg0);
				return 0;
			}
			else if (count == 3)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				Framework.ActionDirection arg0 = (Framework.ActionDirection)ToLua.CheckObject(L, 2, typeof(Framework.ActionDirection));
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.DoIdleAction(arg0, arg1);
				return 0;
			}
			else
			{
				// Any count outside 1 to 3 reaches this error.
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Role.DoIdleAction");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int StartActionCommand(IntPtr L)
    {
        
		try {
			int count = LuaDLL.lua_gettop(L);

			// Uses the same count-based choice as DoAction, and both branches push the boolean
			// that StartActionCommand returns.
			if (count == 2)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				Game.IActionCommand arg0 = (Game.IActionCommand)ToLua.CheckObject<Game.IActionCommand>(L, 2);
				bool o = obj.StartActionCommand(arg0);
				// lua_pushboolean places the C# result on the stack, and returning 1 makes it the
				// single result, so local ok = role:StartActionCommand(cmd) receives it.
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				Game.IActionCommand arg0 = (Game.IActionCommand)ToLua.CheckObject<Game.IActionCommand>(L, 2);
				System.Boolean arg1 = LuaDLL.luaL_checkboolean(L, 3);
				bool o = obj.StartActionCommand(arg0, arg1);
				LuaDLL.lua_pushboolean(L, o);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Role.StartActionCommand");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int StopActionCommand(IntPtr L)
    {
        
		try {
			int count = LuaDLL.lua_gettop(L);

			// role:StopActionCommand() has a count of 1 and uses the parameterless form. Passing
			// one boolean gives a count of 2 and uses the other form.
			if (count == 1)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				obj.StopActionCommand();
				return 0;
			}
			else if (count == 2)
			{
				Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
				System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.StopActionCommand(arg0);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: Game.Role.StopActionCommand");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int HasActionCommand(IntPtr L)
    {
        
		try {
			// Exactly self plus one type argument is accepted, and the answer comes back as one
			// boolean.
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// CheckMonoType reads a System.Type from the stack, so scripts must pass a C# type
			// object rather than, for example, a string name.
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			bool o = obj.HasActionCommand(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int HasDelayActionCommand(IntPtr L)
    {
        
		try {
			// Has the same shape as HasActionCommand: self plus a System.Type, returning one
			// boolean.
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			bool o = obj.HasDelayActionCommand(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveDelayActionCommand(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			// The boolean RemoveDelayActionCommand returns is pushed to Lua, so scripts can branch
			// on it.
			bool o = obj.RemoveDelayActionCommand(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveActionCommandTarget(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// Both stack values are checked as Game.Role, and the second is forwarded as the
			// target. Passing the same role in both places is not rejected by this wrapper.
			Game.Role arg0 = (Game.Role)ToLua.CheckObject<Game.Role>(L, 2);
			obj.RemoveActionCommandTarget(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnActionControllerStart(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			// This wrapper and the next two each check exactly self plus one argument of the
			// listed interface type, forward it, and push nothing.
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			Game.IRoleAction arg0 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 2);
			obj.OnActionControllerStart(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnActionControllerComplete(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			Game.IRoleAction arg0 = (Game.IRoleAction)ToLua.CheckObject<Game.IRoleAction>(L, 2);
			obj.OnActionControllerComplete(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnActionCommandComplete(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			Game.IActionCommand arg0 = (Game.IActionCommand)ToLua.CheckObject<Game.IActionCommand>(L, 2);
			obj.OnActionCommandComplete(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddToScene(IntPtr L)
    {
        
		try {
			// Only self is accepted, so role:AddToScene(x) with any extra value fails the count
			// check. RemoveFromScene below has the same shape.
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.AddToScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveFromScene(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RemoveFromScene();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int GetIntersect(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// The point is read with ToVector3 rather than a Check call, and the boolean that
			// GetIntersect returns is pushed as the single result.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			bool o = obj.GetIntersect(arg0);
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshInfo(IntPtr L)
    {
        
		try {
			// This wrapper and the Refresh wrappers after it take only self and return nothing to
			// Lua.
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RefreshInfo();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshAvatar(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RefreshAvatar();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshHP(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RefreshHP();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshAvatarVisible(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RefreshAvatarVisible();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RefreshShadowVisible(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.RefreshShadowVisible();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddBuff(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// The buff is checked as Game.BuffVo before the call, and RemoveBuff below uses the
			// same argument shape.
			Game.BuffVo arg0 = (Game.BuffVo)ToLua.CheckObject<Game.BuffVo>(L, 2);
			obj.AddBuff(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int AddLongWeiBuff(IntPtr L)
    {
        
		try {
			// Four stack values are required: self, a boolean and two numbers, in that order,
			// matching AddLongWeiBuff(bool, float, float).
			ToLua.CheckArgsCount(L, 4);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Both numbers are narrowed from double to float. For example, 2.5 stays exact while
			// 0.1 rounds to the nearest float.
			System.Single arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
			System.Single arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			obj.AddLongWeiBuff(arg0, arg1, arg2);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveLongWeiBuff(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// RemoveLongWeiBuff takes no arguments, unlike RemoveBuff, so scripts do not pass back
			// anything given to AddLongWeiBuff.
			obj.RemoveLongWeiBuff();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int RemoveBuff(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 2);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			Game.BuffVo arg0 = (Game.BuffVo)ToLua.CheckObject<Game.BuffVo>(L, 2);
			obj.RemoveBuff(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnFocusIn(IntPtr L)
    {
        
		try {
			// The wrappers from here through OnPoolDispose share one shape: exactly one stack
			// value, self, forwarded with no result.
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnFocusIn();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnFocusOut(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnFocusOut();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnBirth(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnBirth();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnDead(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnDead();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Reset(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int Dispose(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// Only the C# Dispose is invoked, and nothing here clears the Lua-side reference, so
			// calls made afterwards still reach the same Game.Role.
			obj.Dispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnPoolGet(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			// OnPoolGet, OnPoolReset and OnPoolDispose are exposed like any other method, and this
			// wrapper enforces no order between them.
			obj.OnPoolGet();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnPoolReset(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int OnPoolDispose(IntPtr L)
    {
        
		try {
			ToLua.CheckArgsCount(L, 1);
			Game.Role obj = (Game.Role)ToLua.CheckObject<Game.Role>(L, 1);
			obj.OnPoolDispose();
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roleData(IntPtr L)
    {
		// o is declared outside the try so the catch can pass whatever was read at index 1,
		// possibly null, to the error handler along with a message naming the property.
		object o = null;
        
        try
        {
            // ToObject fetches index 1 without a type check. A nil self leaves obj null, so the
            // property read throws, and the catch reports that exception with o and the message.
            o = ToLua.ToObject(L, 1);
			// The cast throws if index 1 holds some other C# object, and that case also ends in
			// the catch.
			Game.Role obj = (Game.Role)o;
			Game.RoleData ret = obj.roleData;
			// PushObject is used for class and interface values. Transform, Vector3 and delegates
			// go through Push, and bool and float use the raw Lua push calls.
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleData on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roleObject(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.RoleObject ret = obj.roleObject;
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleObject on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_transform(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			UnityEngine.Transform ret = obj.transform;
			ToLua.Push(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index transform on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_position(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// Vector3 is a struct, so the value pushed is a copy taken at this moment and does not
			// follow later moves of the role.
			UnityEngine.Vector3 ret = obj.position;
			ToLua.Push(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index position on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pauseState(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			bool ret = obj.pauseState;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseState on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_pauseObject(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			bool ret = obj.pauseObject;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_playRate(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			float ret = obj.playRate;
			// The float is widened to a Lua number without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onShowed(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// The delegate is pushed as it stands and may be null if nothing has been assigned.
			System.Action<Game.Role> ret = obj.onShowed;
			ToLua.Push(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onShowed on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_onRemoved(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			System.Action<Game.Role> ret = obj.onRemoved;
			ToLua.Push(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onRemoved on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roleActionlistener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.IRoleActionListener ret = obj.roleActionlistener;
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleActionlistener on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roleActionCommandListener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.IRoleActionCommandListener ret = obj.roleActionCommandListener;
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleActionCommandListener on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_roleMapListener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.IRoleMapListener ret = obj.roleMapListener;
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleMapListener on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_isControlRole(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// isControlRole has no setter registered, so this getter is its only binding.
			bool ret = obj.isControlRole;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isControlRole on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_currentActionCommand(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// Register gives no setter for currentActionCommand, so Lua can read it but cannot
			// assign it.
			Game.IActionCommand ret = obj.currentActionCommand;
			ToLua.PushObject(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index currentActionCommand on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_IsActionCommandRunning(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			bool ret = obj.IsActionCommandRunning;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActionCommandRunning on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roleData(IntPtr L)
    {
		// Setters use the same null-self handling as getters but check the new value at index 2.
		// For role.roleData = x, Lua calls this with the role at index 1 and x at index 2.
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// CheckObject<RoleData> rejects a value of another type before the assignment, so a
			// failed check leaves the old roleData in place.
			Game.RoleData arg0 = (Game.RoleData)ToLua.CheckObject<Game.RoleData>(L, 2);
			obj.roleData = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleData on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roleObject(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.RoleObject arg0 = (Game.RoleObject)ToLua.CheckObject<Game.RoleObject>(L, 2);
			obj.roleObject = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleObject on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_pauseState(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// Only a boolean is accepted, so assigning nil or a number raises an error instead of
			// being coerced.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pauseState = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseState on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_pauseObject(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.pauseObject = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pauseObject on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_playRate(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// The double from Lua is narrowed to float, so 1.5 stays 1.5, and a non-number is
			// rejected before playRate changes.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.playRate = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index playRate on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onShowed(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// CheckDelegate turns the Lua value at index 2 into an Action<Game.Role>. The field is
			// assigned, not combined with +=, so this replaces any earlier handler instead of
			// adding to it.
			System.Action<Game.Role> arg0 = (System.Action<Game.Role>)ToLua.CheckDelegate<System.Action<Game.Role>>(L, 2);
			obj.onShowed = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onShowed on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_onRemoved(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			System.Action<Game.Role> arg0 = (System.Action<Game.Role>)ToLua.CheckDelegate<System.Action<Game.Role>>(L, 2);
			// onRemoved is replaced the same way as onShowed, so a second assignment drops the
			// first handler.
			obj.onRemoved = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index onRemoved on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roleActionlistener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// Listener setters check the value against the listener interface type, so Lua can
			// assign only objects that ToLua resolves to that interface.
			Game.IRoleActionListener arg0 = (Game.IRoleActionListener)ToLua.CheckObject<Game.IRoleActionListener>(L, 2);
			obj.roleActionlistener = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleActionlistener on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roleActionCommandListener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			Game.IRoleActionCommandListener arg0 = (Game.IRoleActionCommandListener)ToLua.CheckObject<Game.IRoleActionCommandListener>(L, 2);
			obj.roleActionCommandListener = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleActionCommandListener on a nil value");
        }
    }
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int set_roleMapListener(IntPtr L)
    {
		object o = null;
        
        try
        {
            o = ToLua.ToObject(L, 1);
			Game.Role obj = (Game.Role)o;
			// Follows the same check-then-assign pattern for the map listener, so a failed check
			// leaves the previous listener in place.
			Game.IRoleMapListener arg0 = (Game.IRoleMapListener)ToLua.CheckObject<Game.IRoleMapListener>(L, 2);
			obj.roleMapListener = arg0;
			return 0;
        }
		catch(Exception e)
        {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index roleMapListener on a nil value");
        }
    }
}
