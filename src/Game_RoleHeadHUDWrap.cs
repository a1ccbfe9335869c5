/// <summary>
/// Exposes Game.RoleHeadHUD to Lua as a class derived from Game.BaseHUDView, with a New constructor
/// that builds it from two strings and a __tostring.
/// </summary>
public class Game_RoleHeadHUDWrap
{
	public Game_RoleHeadHUDWrap()
	{
	}

	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Game.RoleHeadHUD), typeof(Game.BaseHUDView), null);
		L.RegFunction("New", new LuaInterface.LuaCSFunction(Game_RoleHeadHUDWrap._CreateGame_RoleHeadHUD));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Closes the block opened by BeginClass; function registrations for this class must sit
		// between the two calls.
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_RoleHeadHUD(System.IntPtr L)
	{
		try
		{
			int num = LuaInterface.LuaDLL.lua_gettop(L);
			// Only exactly two arguments are accepted; any other count raises a Lua error instead.
			if (num == 2)
			{
				string packageName = LuaInterface.ToLua.CheckString(L, 1);
				string componentName = LuaInterface.ToLua.CheckString(L, 2);
				Game.RoleHeadHUD obj = new Game.RoleHeadHUD(packageName, componentName);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleHeadHUD.New");
		}
		catch (System.Exception e)
		{
			// Turns the C# exception into a Lua error, so it does not pass back through the native
			// callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
