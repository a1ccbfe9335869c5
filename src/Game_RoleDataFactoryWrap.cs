/// <summary>
/// Binds Game.RoleDataFactory into Lua: Register declares the class with a no-argument constructor
/// and a static CreateRoleData, and each callback reads the Lua stack, pushes one result, and turns
/// any thrown .NET exception into a Lua error.
/// </summary>
public class Game_RoleDataFactoryWrap {
	/// <summary>
	/// wrap class methods
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		L.BeginClass(typeof(Game.RoleDataFactory), typeof(object), null);
		L.RegFunction("CreateRoleData", CreateRoleData);
		L.RegFunction("New", _CreateGame_RoleDataFactory);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int _CreateGame_RoleDataFactory(System.IntPtr L) {
		try {
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs; any argument raises a Lua error instead.
			if (count == 0) {
				Game.RoleDataFactory obj = new Game.RoleDataFactory();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			} else {
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.RoleDataFactory.New");
			}
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateRoleData(System.IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// The checked number is a double, so the cast truncates it; for example, 3.7 becomes
			// id 3.
			int tid = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 1);
			Game.RoleData o = Game.RoleDataFactory.CreateRoleData(tid);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		} catch (System.Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
