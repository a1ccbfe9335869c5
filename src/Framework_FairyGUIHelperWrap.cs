/// <summary>
/// Exposes Framework.FairyGUIHelper to Lua with tolua-style bindings. Register binds each name to a
/// static callback, and each callback checks its Lua stack arguments, calls the helper and reports
/// how many values it pushed. Apart from the constructor, every callback calls a static member of
/// FairyGUIHelper. So no instance sits at stack index 1, and position 1 is the first value the
/// script passes. A call written with a colon shifts the arguments and fails the count check.
/// AddPackage chooses an overload by both the count and the runtime type, and the other methods
/// demand an exact count.
/// </summary>
public class Framework_FairyGUIHelperWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.FairyGUIHelper), typeof(System.Object), null);
		L.RegFunction("AddPackage", AddPackage);
		L.RegFunction("RemovePackage", RemovePackage);
		L.RegFunction("CreateObjectAsync", CreateObjectAsync);
		L.RegFunction("LocalToGlobal", LocalToGlobal);
		L.RegFunction("GlobalToLocal", GlobalToLocal);
		L.RegFunction("SetSortingLayer", SetSortingLayer);
		L.RegFunction("SetSortingOrder", SetSortingOrder);
		L.RegFunction("SetLoaderExtension", SetLoaderExtension);
		L.RegFunction("GetChild", GetChild);
		L.RegFunction("New", _CreateFramework_FairyGUIHelper);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_FairyGUIHelper(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// As with the dispatcher, New accepts only an empty stack, even though the bound
			// helper methods are static and never use the created instance.
			if (count == 0)
			{
				Framework.FairyGUIHelper obj = new Framework.FairyGUIHelper();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.FairyGUIHelper.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddPackage(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A single AssetBundle is tested before a single string. A bundle userdata therefore
			// takes the bundle overload and a Lua string moves on to the next branch. ToObject and
			// ToString skip their own checks because CheckTypes has already confirmed the type.
			if (count == 1 && LuaInterface.TypeChecker.CheckTypes<UnityEngine.AssetBundle>(L, 1))
			{
				UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaInterface.ToLua.ToObject(L, 1);
				Framework.FairyGUIHelper.AddPackage(arg0);
				return 0;
			}
			else if (count == 1 && LuaInterface.TypeChecker.CheckTypes<string>(L, 1))
			{
				string arg0 = LuaInterface.ToLua.ToString(L, 1);
				Framework.FairyGUIHelper.AddPackage(arg0);
				return 0;
			}
			else if (count == 2)
			{
				UnityEngine.AssetBundle arg0 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 1, typeof(UnityEngine.AssetBundle));
				UnityEngine.AssetBundle arg1 = (UnityEngine.AssetBundle)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.AssetBundle));
				Framework.FairyGUIHelper.AddPackage(arg0, arg1);
				return 0;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.FairyGUIHelper.AddPackage");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemovePackage(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			Framework.FairyGUIHelper.RemovePackage(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int CreateObjectAsync(System.IntPtr L)
	{
		try
		{
			// The three values are positional: two strings and then a number. A missing or
			// non-string value in position 1 or 2 fails in CheckString.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			string arg0 = LuaInterface.ToLua.CheckString(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			// luaL_checknumber returns a double, and the cast to int truncates toward zero, so 2.9
			// becomes 2 and -2.9 becomes -2.
			int arg2 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			Framework.FairyGUIHelper.CreateObjectAsync(arg0, arg1, arg2);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int LocalToGlobal(System.IntPtr L)
	{
		try
		{
			// The GObject comes first, followed by two numbers that are read as doubles and
			// narrowed to float. The Vector2 result is pushed through the Vector2 overload of Push
			// as the single return value.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			FairyGUI.GObject arg0 = (FairyGUI.GObject)LuaInterface.ToLua.CheckObject<FairyGUI.GObject>(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 o = Framework.FairyGUIHelper.LocalToGlobal(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GlobalToLocal(System.IntPtr L)
	{
		try
		{
			// GlobalToLocal has the same argument order and result handling as LocalToGlobal; only
			// the helper it calls differs.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			FairyGUI.GObject arg0 = (FairyGUI.GObject)LuaInterface.ToLua.CheckObject<FairyGUI.GObject>(L, 1);
			float arg1 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			float arg2 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			UnityEngine.Vector2 o = Framework.FairyGUIHelper.GlobalToLocal(arg0, arg1, arg2);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSortingLayer(System.IntPtr L)
	{
		try
		{
			// Both sorting setters take the GObject in position 1. This one needs a string in
			// position 2, so passing a number fails in CheckString.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FairyGUI.GObject arg0 = (FairyGUI.GObject)LuaInterface.ToLua.CheckObject<FairyGUI.GObject>(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			Framework.FairyGUIHelper.SetSortingLayer(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetSortingOrder(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			FairyGUI.GObject arg0 = (FairyGUI.GObject)LuaInterface.ToLua.CheckObject<FairyGUI.GObject>(L, 1);
			// The order uses the same truncating double-to-int cast as CreateObjectAsync, so 3.7
			// becomes 3.
			int arg1 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			Framework.FairyGUIHelper.SetSortingOrder(arg0, arg1);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SetLoaderExtension(System.IntPtr L)
	{
		try
		{
			// A count of 0 means the function must be called with a dot. A colon call passes the
			// class table and fails here.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			Framework.FairyGUIHelper.SetLoaderExtension();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetChild(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Position 1 must be a GComponent, not just any GObject, because CheckObject is typed
			// to GComponent.
			FairyGUI.GComponent arg0 = (FairyGUI.GComponent)LuaInterface.ToLua.CheckObject<FairyGUI.GComponent>(L, 1);
			string arg1 = LuaInterface.ToLua.CheckString(L, 2);
			FairyGUI.GComponent o = Framework.FairyGUIHelper.GetChild(arg0, arg1);
			// PushObject hands the returned GComponent to Lua as the call's single result.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
