/// <summary>
/// Exposes MobShareSDK to Lua as a class derived from MonoBehaviour, with Init, SharePlatForm,
/// tostring and a read-only Instance. Each wrapper reads its arguments off the Lua stack with the
/// object in slot 1, calls the C# method and raises any C# exception as a Lua error.
/// </summary>
public class MobShareSDKWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(MobShareSDK), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Init", Init);
		L.RegFunction("SharePlatForm", SharePlatForm);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// A null setter makes Instance read-only from Lua.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			MobShareSDK obj = (MobShareSDK)LuaInterface.ToLua.CheckObject<MobShareSDK>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int SharePlatForm(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			MobShareSDK obj = (MobShareSDK)LuaInterface.ToLua.CheckObject<MobShareSDK>(L, 1);
			// The Lua number is cast to int, which drops any fraction: 2.9 passed from Lua becomes
			// 2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			string arg1 = LuaInterface.ToLua.CheckString(L, 3);
			string arg2 = LuaInterface.ToLua.CheckString(L, 4);
			string arg3 = LuaInterface.ToLua.CheckString(L, 5);
			obj.SharePlatForm(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.Push(L, MobShareSDK.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
