namespace Framework
{
    // Named only by an alias in ActionCore.cs; nothing calls it.
    public static class Log
    {
    }
}
