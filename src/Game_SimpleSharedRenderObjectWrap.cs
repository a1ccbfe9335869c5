/*
 * Exposes Game.SimpleSharedRenderObject to Lua through ToLua. Register declares it with
 * Game.SimpleRenderObject as its Lua base type and binds a constructor and a string conversion.
 */
using System;
using LuaInterface;

public class Game_SimpleSharedRenderObjectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Game.SimpleSharedRenderObject), typeof(Game.SimpleRenderObject));
		L.RegFunction("New", _CreateGame_SimpleSharedRenderObject);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _CreateGame_SimpleSharedRenderObject(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// The constructor takes no arguments; any other argument count raises a Lua error
			// instead of creating an object.
			if (count == 0)
			{
				Game.SimpleSharedRenderObject obj = new Game.SimpleSharedRenderObject();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Game.SimpleSharedRenderObject.New");
			}
		}

		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
