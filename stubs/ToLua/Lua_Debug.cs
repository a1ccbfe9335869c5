// Stand-in for ToLua's Lua_Debug: the debug record a LuaHookFunc receives.
namespace LuaInterface
{
    public struct Lua_Debug
    {
    }
}
