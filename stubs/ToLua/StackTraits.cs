// Stand-in for ToLua's StackTraits: pushing, checking and reading a T on the Lua stack.
using System;

namespace LuaInterface
{
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.ToType(L, pos, typeof(T), true);
        public static Func<IntPtr, int, T> To = (L, pos) => (T)ToLua.ToType(L, pos, typeof(T), false);
    }
}
