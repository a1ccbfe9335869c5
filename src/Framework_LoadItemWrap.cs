/// <summary>
/// Exposes Framework.LoadItem to Lua through the ToLua binding layer: Register declares the class
/// on a LuaState and ties each Lua-visible name to one of the static callbacks here, each taking a
/// raw lua_State pointer. Every callback reads its arguments from the Lua stack, converts them to
/// .NET values, works on a LoadItem, pushes any result, and returns how many values it pushed.
/// Property getters and setters find the LoadItem at stack slot 1, and setters take the new value
/// from slot 2. No callback lets an exception escape; each catch hands it to toluaL_exception,
/// which turns it into a Lua error.
/// </summary>
public class Framework_LoadItemWrap
{
    /// <summary>
    /// The instance constructor does nothing; every member Lua reaches is static, so no instance of
    /// this wrapper is needed.
    /// </summary>
    public Framework_LoadItemWrap()
    {
        return;
    }

    /// <summary>
    /// Registration only records callbacks and runs none of them, so item behaviour starts only
    /// once Lua code calls New or touches a property.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        // Opens the class for Framework.LoadItem with object as its base type; every RegFunction
        // and RegVar call below sits between this and EndClass so that it is attached to this
        // class.
        L.BeginClass(typeof(Framework.LoadItem), typeof(object), null);
        // ToString is registered as a method callable as item:ToString(), while __tostring hooks
        // the metamethod Lua's tostring() uses and is served by the shared op_ToString helper
        // instead of this wrapper.
        L.RegFunction("ToString", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.ToString));
        // New is the Lua-side constructor; it accepts one to six arguments and fills defaults for
        // the rest.
        L.RegFunction("New", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap._CreateFramework_LoadItem));
        L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
        // Each RegVar pairs a getter with a setter, so Lua code reads and assigns the field with
        // property syntax such as item.url or item.priority = p.
        L.RegVar("id", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_id), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_id));
        L.RegVar("url", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_url), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_url));
        L.RegVar("type", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_type), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_type));
        L.RegVar("priority", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_priority), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_priority));
        L.RegVar("save", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_save), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_save));
        L.RegVar("cache", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_cache), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_cache));
        L.RegVar("loadImmediately", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_loadImmediately), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_loadImmediately));
        // asset and loader hold interface-typed values, IAsset and ILoader, so their setters check
        // slot 2 against the interface rather than a concrete class.
        L.RegVar("asset", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_asset), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_asset));
        L.RegVar("loader", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_loader), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_loader));
        L.RegVar("progress", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_progress), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_progress));
        L.RegVar("error", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_error), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_error));
        L.RegVar("isLoading", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_isLoading), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_isLoading));
        // The three callback fields store Framework.LoadCallback delegates; their setters convert
        // a Lua value into that delegate type.
        L.RegVar("completeCallback", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_completeCallback), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_completeCallback));
        L.RegVar("progressCallback", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_progressCallback), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_progressCallback));
        L.RegVar("errorCallback", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_errorCallback), new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.set_errorCallback));
        // isAssetBundle gets a null setter, so Lua can read it but this class registers no way to
        // assign it.
        L.RegVar("isAssetBundle", new LuaInterface.LuaCSFunction(Framework_LoadItemWrap.get_isAssetBundle), null);
        // Closes the class; it has to come after all of the registrations above.
        L.EndClass();
        return;
    }

    /// <summary>
    /// MonoPInvokeCallback marks the method as a target for calls coming from native code, which
    /// ahead-of-time compiled Unity builds need; every callback in this class carries it.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int _CreateFramework_LoadItem(System.IntPtr L)
    {
        try
        {
            // lua_gettop gives the number of values on the stack, which is the argument count;
            // counts 1 through 6 each map onto the same six-parameter constructor, with missing
            // trailing arguments defaulted.
            int count = LuaInterface.LuaDLL.lua_gettop(L);
            if (count == 1)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                // One argument: New("x") builds LoadItem("x", null, LoadType.AUTO,
                // LoadPriority.LV_2, true, true).
                var obj = new Framework.LoadItem(arg0, null, Framework.LoadType.AUTO, Framework.LoadPriority.LV_2, true, true);
                // PushObject leaves the new item on the stack, and returning 1 tells Lua that one
                // result was produced.
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            if (count == 2)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                var arg1 = LuaInterface.ToLua.CheckString(L, 2);
                // Two strings: the second replaces the null default, while type and priority still
                // default to AUTO and LV_2.
                var obj = new Framework.LoadItem(arg0, arg1, Framework.LoadType.AUTO, Framework.LoadPriority.LV_2, true, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            if (count == 3)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                var arg1 = LuaInterface.ToLua.CheckString(L, 2);
                // CheckObject with typeof(Framework.LoadType) validates slot 3 as that enum and
                // returns it as object, hence the explicit cast.
                var arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
                var obj = new Framework.LoadItem(arg0, arg1, arg2, Framework.LoadPriority.LV_2, true, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            if (count == 4)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                var arg1 = LuaInterface.ToLua.CheckString(L, 2);
                var arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
                // Four arguments leave only the two trailing booleans defaulted, both to true.
                var arg3 =
                    (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadPriority));
                var obj = new Framework.LoadItem(arg0, arg1, arg2, arg3, true, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            if (count == 5)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                var arg1 = LuaInterface.ToLua.CheckString(L, 2);
                var arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
                var arg3 =
                    (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadPriority));
                // Five arguments: the value in slot 5, read with luaL_checkboolean, replaces the
                // first true default, and the sixth constructor argument stays true.
                var arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                var obj = new Framework.LoadItem(arg0, arg1, arg2, arg3, arg4, true);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            if (count == 6)
            {
                var arg0 = LuaInterface.ToLua.CheckString(L, 1);
                var arg1 = LuaInterface.ToLua.CheckString(L, 2);
                var arg2 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 3, typeof(Framework.LoadType));
                var arg3 =
                    (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 4, typeof(Framework.LoadPriority));
                var arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
                var arg5 = LuaInterface.LuaDLL.luaL_checkboolean(L, 6);
                // Six arguments pass straight through with no defaults, so New(a, b, t, p, false,
                // false) yields an item built with both booleans false.
                var obj = new Framework.LoadItem(arg0, arg1, arg2, arg3, arg4, arg5);
                LuaInterface.ToLua.PushObject(L, obj);
                return 1;
            }

            // Zero arguments or more than six end up here and raise a Lua error naming
            // Framework.LoadItem.New; no partial object is pushed.
            return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.LoadItem.New");
        }
        catch (System.Exception e)
        {
            // Check failures from any branch, such as a number where a string is expected, arrive
            // as .NET exceptions and are re-raised in Lua; unlike the property callbacks, no
            // object or property message is passed, since no instance exists yet.
            return LuaInterface.LuaDLL.toluaL_exception(L, e);
        }
    }

    /// <summary>
    /// Getter for asset: reads the item at slot 1 and pushes its IAsset with PushObject, returning
    /// one result.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_asset(System.IntPtr L)
    {
        int result;
        // o is declared outside the try so the catch still sees it: it stays null if slot 1 could
        // not be read, and toluaL_exception receives it together with a message naming this
        // property.
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            // A null o casts to LoadItem without error, and the member read after it then throws
            // NullReferenceException; a value of another type throws InvalidCastException here;
            // both end in the catch below.
            var obj = (Framework.LoadItem)o;
            var ret = obj.asset;
            // Pushing the value and returning 1 is how a Lua property read gets its result.
            LuaInterface.ToLua.PushObject(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for cache; the bool is pushed as a Lua boolean, so Lua sees true or false and never a
    /// number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_cache(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.cache;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cache on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for completeCallback; the value is cast to System.Delegate to choose the delegate
    /// overload of Push instead of the general object one.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_completeCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.completeCallback;
            LuaInterface.ToLua.Push(L, (System.Delegate)ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index completeCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for error; the .NET string is pushed with lua_pushstring.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_error(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.error;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for errorCallback, built the same way as get_completeCallback, with the
    /// System.Delegate cast choosing the delegate overload of Push.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_errorCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.errorCallback;
            LuaInterface.ToLua.Push(L, (System.Delegate)ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index errorCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for id, pushed as a Lua string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_id(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.id;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for isAssetBundle; there is no matching setter, in line with the null registered in
    /// Register.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isAssetBundle(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.isAssetBundle;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isAssetBundle on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for isLoading, pushed as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_isLoading(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.isLoading;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoading on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for loadImmediately, pushed as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_loadImmediately(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.loadImmediately;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadImmediately on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for loader; the ILoader is pushed with PushObject like asset.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_loader(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.loader;
            LuaInterface.ToLua.PushObject(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loader on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for priority; casting to System.Enum picks the enum overload of Push rather than
    /// pushing a plain number.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_priority(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.priority;
            LuaInterface.ToLua.Push(L, (System.Enum)ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for progress, a float widened to double for lua_pushnumber: 0.5f reads back as
    /// exactly 0.5, while 0.1f shows up in Lua as about 0.100000001490116.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_progress(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.progress;
            LuaInterface.LuaDLL.lua_pushnumber(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progress on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for progressCallback, pushed through the delegate overload of Push like the other two
    /// callback fields.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_progressCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.progressCallback;
            LuaInterface.ToLua.Push(L, (System.Delegate)ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progressCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for save, pushed as a Lua boolean.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_save(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.save;
            LuaInterface.LuaDLL.lua_pushboolean(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index save on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for type; the System.Enum cast chooses the enum overload of Push, as in get_priority.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_type(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.type;
            LuaInterface.ToLua.Push(L, (System.Enum)ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Getter for url, pushed as a Lua string.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int get_url(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var ret = obj.url;
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for asset: slot 1 is the item and slot 2 the new value; it returns 0 because a Lua
    /// assignment expects no results.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_asset(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            // CheckObject<IAsset> accepts any value implementing IAsset and raises otherwise, so a
            // wrong type never reaches the field.
            var arg0 = (Framework.IAsset)LuaInterface.ToLua.CheckObject<Framework.IAsset>(L, 2);
            obj.asset = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for cache; slot 2 is read with luaL_checkboolean before the field is written.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_cache(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.cache = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index cache on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for completeCallback; CheckDelegate turns the Lua value at slot 2 into a
    /// Framework.LoadCallback.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_completeCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<
                Framework.LoadCallback>(L, 2);
            // Plain assignment, not +=, so this stores the converted delegate in the field.
            obj.completeCallback = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index completeCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for error; slot 2 goes through CheckString before the field is written.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_error(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.error = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index error on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for errorCallback; it converts slot 2 with
    /// CheckDelegate&lt;Framework.LoadCallback&gt; and assigns it, as set_completeCallback does.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_errorCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<
                Framework.LoadCallback>(L, 2);
            obj.errorCallback = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index errorCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for id; slot 2 is read with CheckString and assigned directly, with no further
    /// checks.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_id(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.id = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for isLoading; because it is registered, Lua code can change this flag directly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_isLoading(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.isLoading = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index isLoading on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for loadImmediately; slot 2 is read with luaL_checkboolean and then assigned.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_loadImmediately(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.loadImmediately = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loadImmediately on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for loader; slot 2 must implement Framework.ILoader, checked through
    /// CheckObject&lt;Framework.ILoader&gt;.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_loader(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.ILoader)LuaInterface.ToLua.CheckObject<Framework.ILoader>(L, 2);
            obj.loader = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index loader on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for priority; slot 2 is checked with typeof(Framework.LoadPriority), as the
    /// constructor does for its fourth argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_priority(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.LoadPriority)LuaInterface.ToLua.CheckObject(L, 2, typeof(Framework.LoadPriority));
            obj.priority = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index priority on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for progress; luaL_checknumber returns a double that is narrowed to float, so
    /// assigning 0.3 stores about 0.300000011920929, which get_progress later returns.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_progress(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
            obj.progress = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progress on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for progressCallback; slot 2 is converted into a Framework.LoadCallback and assigned,
    /// as with the other two callbacks.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_progressCallback(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.LoadCallback)LuaInterface.ToLua.CheckDelegate<
                Framework.LoadCallback>(L, 2);
            obj.progressCallback = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result =
                LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index progressCallback on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for save; slot 2 is read with luaL_checkboolean before the field is written.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_save(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
            obj.save = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index save on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for type; slot 2 is checked as Framework.LoadType, matching the constructor's third
    /// argument.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_type(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = (Framework.LoadType)LuaInterface.ToLua.CheckObject(L, 2, typeof(Framework.LoadType));
            obj.type = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Setter for url; slot 2 goes through CheckString and is assigned directly.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int set_url(System.IntPtr L)
    {
        int result;
        object o = null;
        try
        {
            o = LuaInterface.ToLua.ToObject(L, 1);
            var obj = (Framework.LoadItem)o;
            var arg0 = LuaInterface.ToLua.CheckString(L, 2);
            obj.url = arg0;
            result = 0;
        }
        catch (System.Exception e)
        {
            result = LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index url on a nil value");
        }

        return result;
    }

    /// <summary>
    /// Method form of ToString, called as item:ToString(); CheckArgsCount requires exactly one
    /// stack value, the item itself, and CheckObject&lt;LoadItem&gt; checks its type before the
    /// call.
    /// </summary>
    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    private static int ToString(System.IntPtr L)
    {
        int result;
        try
        {
            LuaInterface.ToLua.CheckArgsCount(L, 1);
            var obj = (Framework.LoadItem)LuaInterface.ToLua.CheckObject<Framework.LoadItem>(L, 1);
            // The text is whatever LoadItem.ToString returns, pushed back to Lua as one string
            // result.
            var ret = obj.ToString();
            LuaInterface.LuaDLL.lua_pushstring(L, ret);
            result = 1;
        }
        catch (System.Exception e)
        {
            // Failures, including a wrong argument count or a non-LoadItem receiver, are reported
            // without an object or message, as in the constructor.
            result = LuaInterface.LuaDLL.toluaL_exception(L, e);
        }

        return result;
    }
}
