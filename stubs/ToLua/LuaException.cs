// Stand-in for ToLua's LuaException: a Lua error seen from C#, or a failed argument check on its way to becoming one.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }
}
