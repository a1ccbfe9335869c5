// Stand-in for ToLua's TypeTraits: whether the Lua value at a stack position can be taken as a T.
using System;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }
}
