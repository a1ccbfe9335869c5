// Stand-in for ToLua's TypeChecker: the argument-type tests the bindings use to pick an overload.
using System;
using UnityEngine;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4>(L, pos) && TypeTraits<T5>.Check(L, pos + 4);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5>(L, pos) && TypeTraits<T6>.Check(L, pos + 5);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5, T6, T7>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3, T4, T5, T6>(L, pos) && TypeTraits<T7>.Check(L, pos + 6);
        }

        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object o = ToLua.ToObject(L, pos);
            return o != null && o.GetType() == type;
        }

        public static bool CheckDelegateType(Type type, IntPtr L, int pos)
        {
            return CheckType(type, L, pos);
        }

        internal static bool CheckType(Type t, IntPtr L, int pos)
        {
            switch (KLua.FromIntPtr(L).Type(pos))
            {
                case LuaType.Nil:
                    return !t.IsValueType;
                case LuaType.Boolean:
                    return t == typeof(bool);
                case LuaType.Number:
                    return t.IsPrimitive && t != typeof(bool);
                case LuaType.String:
                    return t == typeof(string) || t == typeof(byte[]);
                case LuaType.Table:
                    // A table passes only for Vector3 or an array type. ToLua's own checker also
                    // accepts tables for LuaTable parameters, so an overload taking a LuaTable, a
                    // Vector2 or a Color is never chosen for a table here.
                    return t == typeof(Vector3) || t.IsArray;
                case LuaType.Function:
                    return typeof(Delegate).IsAssignableFrom(t);
                case LuaType.UserData:
                    object o = ToLua.ToObject(L, pos);
                    return o != null && t.IsInstanceOfType(o);
            }
            return false;
        }
    }
}
