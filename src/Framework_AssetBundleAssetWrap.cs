/// <summary>
/// Exposes Framework.AssetBundleAsset to Lua through ToLua, with AbstractAssetPackage as its
/// registered base. It binds New, Dispose, GetAsset, HasAsset, GetAssets, tostring and a readable
/// and writable asset field. GetAsset picks its C# overload from the number of values on the Lua
/// stack, and the instance always counts as the first value. Object results go out through
/// ToLua.Push, booleans through lua_pushboolean, and any exception is turned into a Lua error.
/// </summary>
public class Framework_AssetBundleAssetWrap
{
	public static  void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Framework.AssetBundleAsset), typeof(Framework.AbstractAssetPackage), null);
		L.RegFunction("Dispose", Dispose);
		L.RegFunction("GetAsset", GetAsset);
		L.RegFunction("HasAsset", HasAsset);
		L.RegFunction("GetAssets", GetAssets);
		L.RegFunction("New", _CreateFramework_AssetBundleAsset);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("asset", get_asset, set_asset);
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateFramework_AssetBundleAsset(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 0)
			{
				Framework.AssetBundleAsset obj = new Framework.AssetBundleAsset();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.AssetBundleAsset.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// Dispose takes exactly one value, the instance itself, so obj:Dispose() passes the
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)LuaInterface.ToLua.CheckObject<Framework.AssetBundleAsset>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAsset(System.IntPtr L)
	{
		try
		{
			// The count includes the instance, so asset:GetAsset("name") gives 2 and
			// asset:GetAsset("name", type) gives 3.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			
			if (count == 2)
			{
				Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)LuaInterface.ToLua.CheckObject<Framework.AssetBundleAsset>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				object o = obj.GetAsset(arg0);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)LuaInterface.ToLua.CheckObject<Framework.AssetBundleAsset>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// The third value must be a System.Type passed from Lua. CheckMonoType raises a
				// Lua error if it is not.
				System.Type arg1 = LuaInterface.ToLua.CheckMonoType(L, 3);
				object o = obj.GetAsset(arg0, arg1);
				LuaInterface.ToLua.Push(L, o);
				return 1;
			}
			else
			{
				// Any other count, such as a call with only the instance (count 1) or with four
				// values, ends here with an error.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AssetBundleAsset.GetAsset");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasAsset(System.IntPtr L)
	{
		try
		{
			// HasAsset needs exactly the instance and a name; an extra or missing argument raises
			// an error before the lookup runs.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)LuaInterface.ToLua.CheckObject<Framework.AssetBundleAsset>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.HasAsset(arg0);
			// The C# bool is pushed as a plain Lua boolean, so it does not need the object
			// conversion that Push performs.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int GetAssets(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)LuaInterface.ToLua.CheckObject<Framework.AssetBundleAsset>(L, 1);
			System.Type arg0 = LuaInterface.ToLua.CheckMonoType(L, 2);
			// The whole array is pushed as one Lua value, so the callback still returns 1.
			object[] o = obj.GetAssets(arg0);
			LuaInterface.ToLua.Push(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_asset(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)o;
			// asset is typed as object, so the general Push overload chooses the Lua form from the
			// value it holds.
			object ret = obj.asset;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_asset(System.IntPtr L)
	{
		object o = null;
		
		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Framework.AssetBundleAsset obj = (Framework.AssetBundleAsset)o;
			// ToVarObject accepts any Lua value for the object-typed field and does no type check,
			// unlike the CheckObject used by the other setters.
			object arg0 = LuaInterface.ToLua.ToVarObject(L, 2);
			obj.asset = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index asset on a nil value");
		}
	}
}
