// Stand-in for ToLua's DelegateTraits: how a delegate of type T is made from a Lua function.
using System;

namespace LuaInterface
{
    public static class DelegateTraits<T>
    {
        static Func<LuaFunction, LuaTable, bool, T> _create;

        public static void Init(Func<LuaFunction, LuaTable, bool, T> create)
        {
            _create = create;
        }

        internal static Delegate Create(LuaFunction func)
        {
            return (Delegate)(object)_create(func, null, false);
        }
    }
}
