/*
 * Exposes Framework.BinaryAsset to Lua with only a no-argument constructor and tostring; it is
 * registered with Framework.AbstractAsset as its base, so other members a script uses resolve
 * through that base class's registration.
 */
using System;
using LuaInterface;

public class Framework_BinaryAssetWrap
{
	public Framework_BinaryAssetWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Framework.BinaryAsset), typeof(Framework.AbstractAsset), null);
		L.RegFunction("New", new LuaCSFunction(Framework_BinaryAssetWrap._CreateFramework_BinaryAsset));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateFramework_BinaryAsset(IntPtr L)
	{
		int result;
		try
		{
			int num = LuaDLL.lua_gettop(L);
			// Any argument, e.g. BinaryAsset.New("x"), makes the count nonzero and raises a Lua
			// error.
			if (num == 0)
			{
				Framework.BinaryAsset o = new Framework.BinaryAsset();
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Framework.BinaryAsset.New");
			}
		}
		catch (Exception exception)
		{
			result = LuaDLL.toluaL_exception(L, exception);
		}
		return result;
	}
}
