// Stand-in for ToLua's LuaProfiler: keeps no samples here, so clearing has nothing to drop.
public static class LuaProfiler
{
    public static void Clear()
    {
    }
}
