// Stand-in for ToLua's LuaGCOptions: the lua_gc options of Lua 5.4.
namespace LuaInterface
{
    public enum LuaGCOptions
    {
        LUA_GCCOLLECT = 2,
    }
}
