// Stand-in for ToLua's LuaConst: runtime settings the game sets before the Lua state starts.
public static class LuaConst
{
    public static bool openLuaSocket = true;
}
