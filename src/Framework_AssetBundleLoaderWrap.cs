/// <summary>
/// Exposes Framework.AssetBundleLoader to Lua through ToLua, with AbstractLoader as its registered
/// base. It binds a zero-argument New, OnPoolReset, tostring and a read-only assetBundle field. The
/// ActionLoader wrapper names this class as its base, so ActionLoader instances in Lua can reach
/// these bindings as well.
/// </summary>
public class Framework_AssetBundleLoaderWrap
{
	public static  void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.AssetBundleLoader), typeof(Framework.AbstractLoader), null);
		L.RegFunction("OnPoolReset", OnPoolReset);
		L.RegFunction("New", _CreateFramework_AssetBundleLoader);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter means no assignment callback is bound, so Lua can read assetBundle but
		// cannot set it.
		L.RegVar("assetBundle", get_assetBundle, null);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_AssetBundleLoader(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			// Any argument passed to New fails the count check, so only a call with an empty
			// argument list constructs a loader.
			if (count == 0)
			{
				Framework.AssetBundleLoader obj = new Framework.AssetBundleLoader();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AssetBundleLoader.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int OnPoolReset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.AssetBundleLoader obj = (Framework.AssetBundleLoader)LuaInterface.ToLua.CheckObject<Framework.AssetBundleLoader>(L, 1);
			obj.OnPoolReset();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_assetBundle(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			// ToObject is used without a type check, so a nil receiver fails on the field access
			// and is reported with the nil-index message.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AssetBundleLoader obj = (Framework.AssetBundleLoader)o;
			UnityEngine.AssetBundle ret = obj.assetBundle;
			// The value is pushed as the declared UnityEngine.AssetBundle type through PushSealed
			// rather than through the general PushObject.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index assetBundle on a nil value");
		}
	}
}
