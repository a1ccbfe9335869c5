/*
 * Exposes Framework.AbstractAssetPackage to Lua. Register declares the class and binds three
 * methods plus tostring. Each binding reads self and its arguments from the Lua stack, calls the
 * C# method, pushes one result and returns 1. Any C# exception is turned into a Lua error by
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Framework_AbstractAssetPackageWrap
{
	public static void Register(LuaState L)
	{
		// Passing AbstractAsset as the base type lets Lua code reach the base class's bound
		// members through this class.
		L.BeginClass(typeof(Framework.AbstractAssetPackage), typeof(Framework.AbstractAsset));
		L.RegFunction("GetAsset", GetAsset);
		L.RegFunction("HasAsset", HasAsset);
		L.RegFunction("GetAssets", GetAssets);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAsset(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The overload is picked by stack size: pkg:GetAsset(name) gives 2 (self and name),
			// and pkg:GetAsset(name, type) gives 3.
			if (count == 2)
			{
				Framework.AbstractAssetPackage obj = (Framework.AbstractAssetPackage)ToLua.CheckObject<Framework.AbstractAssetPackage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				object o = obj.GetAsset(arg0);
				
				ToLua.Push(L, o);
				return 1;
			}
			else if (count == 3)
			{
				Framework.AbstractAssetPackage obj = (Framework.AbstractAssetPackage)ToLua.CheckObject<Framework.AbstractAssetPackage>(L, 1);
				string arg0 = ToLua.CheckString(L, 2);
				Type arg1 = ToLua.CheckMonoType(L, 3);
				object o = obj.GetAsset(arg0, arg1);
				
				ToLua.Push(L, o);
				return 1;
			}
			
			// Any other argument count, such as a call with no name, raises a Lua error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Framework.AbstractAssetPackage.GetAsset");
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int HasAsset(System.IntPtr L)
	{
		try
		{
			// Exactly two stack slots are accepted: self and the asset name.
			ToLua.CheckArgsCount(L, 2);
			Framework.AbstractAssetPackage obj = (Framework.AbstractAssetPackage)ToLua.CheckObject<Framework.AbstractAssetPackage>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			bool o = obj.HasAsset(arg0);
			
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int GetAssets(System.IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Framework.AbstractAssetPackage obj = (Framework.AbstractAssetPackage)ToLua.CheckObject<Framework.AbstractAssetPackage>(L, 1);
			System.Type arg0 = ToLua.CheckMonoType(L, 2);
			object[] o = obj.GetAssets(arg0);
			
			// The object[] is cast to System.Array so that ToLua.Push uses its array overload.
			ToLua.Push(L, (System.Array)o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

}
