/*
 * Registers Framework.CSharpHelper as a Lua class. It gives Lua a zero-argument New constructor, a
 * __tostring metamethod and read-only properties. Those properties hand out a real-time clock
 * value, an application behaviour and a set of manager objects. Each getter reads the static
 * member of CSharpHelper at the moment Lua accesses it, so Lua always sees the current value
 * rather than one captured when the class was registered. Every callback wraps its work in
 * try/catch and routes exceptions through toluaL_exception.
 */
using System;
using UnityEngine;
using Framework;

    public class Framework_CSharpHelperWrap
    {
        public static void Register(LuaInterface.LuaState L)
        {
            // Everything registered between BeginClass and EndClass is attached to the
            // CSharpHelper class table; its base type is given as System.Object.
            L.BeginClass(typeof(Framework.CSharpHelper), typeof(System.Object), null);
            L.RegFunction("New", _CreateFramework_CSharpHelper);
            // __tostring is wired to the generic ToLua.op_ToString, so printing a CSharpHelper
            // instance in Lua goes through that shared helper.
            L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
            // Every RegVar passes null as the setter, which makes these properties readable but
            // not assignable from Lua.
            L.RegVar("realtimeSinceStartup", get_realtimeSinceStartup, null);
            L.RegVar("appBehaviour", get_appBehaviour, null);
            L.RegVar("assetManager", get_assetManager, null);
            L.RegVar("audioManager", get_audioManager, null);
            L.RegVar("pathManager", get_pathManager, null);
            L.RegVar("fileManager", get_fileManager, null);
            L.RegVar("resourceManager", get_resourceManager, null);
            L.RegVar("stageManager", get_stageManager, null);
            L.RegVar("timerManager", get_timerManager, null);
            L.RegVar("logManager", get_logManager, null);
            L.RegVar("platformManager", get_platformManager, null);
            L.RegVar("touchManager", get_touchManager, null);
            L.RegVar("luaManager", get_luaManager, null);
            L.EndClass();
        }
		
		/// <summary>
		/// Lua-side constructor invoked as CSharpHelper.New(); it builds a fresh instance even
		/// though every property exposed here is read from static members.
		/// </summary>
		[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int _CreateFramework_CSharpHelper(IntPtr L)
        {
            try
            {
                int count = LuaInterface.LuaDLL.lua_gettop(L);

                // lua_gettop gives the number of arguments on the stack; only the no-argument form
                // is supported, so New(1) falls through to the error branch.
                if (count == 0)
                {
                    Framework.CSharpHelper obj = new Framework.CSharpHelper();
                    LuaInterface.ToLua.PushObject(L, obj);
                    return 1;
                }
                else
                {                    
                    // Any argument count other than zero raises a Lua error carrying this message
                    // instead of constructing an object.
                    return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.CSharpHelper.New");                    
                }				
            }
            catch(Exception e)
            {				
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
        
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_realtimeSinceStartup(IntPtr L)
        {
            try
            {
                // realtimeSinceStartup is pushed as a plain Lua number, so Lua receives a value,
                // not a reference that updates later; each read calls back into this getter.
                LuaInterface.LuaDLL.lua_pushnumber(L, Framework.CSharpHelper.realtimeSinceStartup);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_appBehaviour(IntPtr L)
        {
            try
            {
                // appBehaviour goes through the overloaded ToLua.Push, whose overload is picked
                // from the member's static type, while the managers below use PushObject.
                LuaInterface.ToLua.Push(L, Framework.CSharpHelper.appBehaviour);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_assetManager(IntPtr L)
        {
            try
            {
                // PushObject wraps the manager as Lua userdata so Lua can call its registered
                // members; it is read from CSharpHelper on every access.
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.assetManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_audioManager(IntPtr L)
        {
            try
            {
                // Same pattern as the asset manager getter: read the static member now and push it
                // as an object.
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.audioManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_pathManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.pathManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_fileManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.fileManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_resourceManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.resourceManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_stageManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.stageManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_timerManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.timerManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_logManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.logManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_platformManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.platformManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_touchManager(IntPtr L)
        {
            try
            {
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.touchManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
		
        [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
        static int get_luaManager(IntPtr L)
        {
            try
            {
                // Last of the manager getters; like the others it pushes exactly one value and
                // reports 1 result.
                LuaInterface.ToLua.PushObject(L, Framework.CSharpHelper.luaManager);
                return 1;
            }
            catch(Exception e)
            {
                return LuaInterface.LuaDLL.toluaL_exception(L, e);
            }
        }
	}
