/// <summary>
/// Exposes the static methods of TouTiaoSDK to Lua through tolua. Register adds one Lua function
/// per method to the TouTiaoSDK class table, plus a New constructor and __tostring. Each function
/// receives the Lua state pointer, checks the exact argument count, reads the arguments from stack
/// positions 1 to n and passes them to the matching static method. It then returns how many values
/// it pushed. Any .NET exception thrown inside is turned into a Lua error through toluaL_exception
/// instead of escaping into native code.
/// </summary>
public class TouTiaoSDKWrap
{
    public TouTiaoSDKWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the TouTiaoSDK class table with object as its base. Every RegFunction call between
        // BeginClass and EndClass lands in that table, so EndClass has to come after all of them.
        L.BeginClass(typeof(TouTiaoSDK), typeof(object), null);
        L.RegFunction("getApplicationContext", getApplicationContext);
        L.RegFunction("init", init);
        L.RegFunction("activeGame", activeGame);
        L.RegFunction("setLoginGame", setLoginGame);
        L.RegFunction("setLogoutGame", setLogoutGame);
        L.RegFunction("setRegister", setRegister);
        L.RegFunction("setUserUniqueID", setUserUniqueID);
        L.RegFunction("setPurchase", setPurchase);
        L.RegFunction("onEventCreateRole", onEventCreateRole);
        L.RegFunction("onEventRoleLevelup", onEventRoleLevelup);
        L.RegFunction("onCunstomEvent", onCunstomEvent);
        // Lua code constructs an instance with TouTiaoSDK.New(), which is routed to
        // _CreateTouTiaoSDK below rather than to a method of TouTiaoSDK.
        L.RegFunction("New", _CreateTouTiaoSDK);
        L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
        L.EndClass();
    }

    /// <summary>
    /// The attribute lets this static method be handed to native Lua code as a LuaCSFunction
    /// callback. Every wrapper below carries it for the same reason.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int _CreateTouTiaoSDK(System.IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of arguments on the stack. Only a call with none is
            // accepted, so New(x) raises "invalid arguments to ctor method" instead of ignoring x.
            int count = LuaInterface.LuaDLL.lua_gettop(L);

            if (count == 0)
            {
                TouTiaoSDK obj = new TouTiaoSDK();
                LuaInterface.ToLua.PushObject(L, obj);
                // Returning 1 tells Lua that the object just pushed is the single result of the
                // call.
                return 1;
            }

            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: TouTiaoSDK.New");
        }
        catch (System.Exception e)
        {
            // Converts the exception into a Lua error, and the value it returns is handed straight
            // back to Lua as this function's result.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int getApplicationContext(System.IntPtr L)
    {
        try
        {
            // Rejects a call that passes any arguments before the SDK is touched.
            LuaInterface.ToLua.CheckArgsCount(L, 0);
            UnityEngine.AndroidJavaObject o = TouTiaoSDK.getApplicationContext();
            // The Android Java object is pushed as a wrapped object reference that Lua can hold or
            // pass back to C#.
            LuaInterface.ToLua.PushObject(L, o);
            return 1;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int init(System.IntPtr L)
    {
        try
        {
            // Exactly one argument is required, and CheckString rejects a value at position 1 that
            // is not a string.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            TouTiaoSDK.init(arg0);
            // Returns 0 because nothing was pushed, so the Lua call yields no values.
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int activeGame(System.IntPtr L)
    {
        try
        {
            // Both arguments are read as strings in stack order, so position 1 becomes the first
            // parameter of TouTiaoSDK.activeGame and position 2 the second.
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            TouTiaoSDK.activeGame(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int setLoginGame(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            TouTiaoSDK.setLoginGame(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int setLogoutGame(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            TouTiaoSDK.setLogoutGame(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int setRegister(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            // The second argument is read with luaL_checkboolean, so it must be a Lua boolean
            // rather than a string.
            bool arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            TouTiaoSDK.setRegister(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int setUserUniqueID(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            TouTiaoSDK.setUserUniqueID(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int setPurchase(System.IntPtr L)
    {
        try
        {
            // Only one string argument is taken, and it is passed through to setPurchase
            // unchanged.
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            TouTiaoSDK.setPurchase(arg0);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int onEventCreateRole(System.IntPtr L)
    {
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 2);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            TouTiaoSDK.onEventCreateRole(arg0, arg1);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int onEventRoleLevelup(System.IntPtr L)
    {
        try
        {
            // Three arguments are required: two strings followed by a number.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            // The Lua number is cast to int, which truncates toward zero. A level passed as 5.9
            // reaches onEventRoleLevelup as 5, and -2.5 reaches it as -2.
            int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
            TouTiaoSDK.onEventRoleLevelup(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int onCunstomEvent(System.IntPtr L)
    {
        try
        {
            // All three arguments are read as strings. The function was registered under the exact
            // name onCunstomEvent, so Lua has to call it with that spelling.
            LuaInterface.ToLua.CheckArgsCount(L, 3);
            string arg0 = LuaInterface.ToLua.CheckString(L, 1);
            string arg1 = LuaInterface.ToLua.CheckString(L, 2);
            string arg2 = LuaInterface.ToLua.CheckString(L, 3);
            TouTiaoSDK.onCunstomEvent(arg0, arg1, arg2);
            return 0;
        }
        catch (System.Exception e)
        {
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }
}
