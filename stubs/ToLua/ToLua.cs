// Stand-in for ToLua's ToLua helpers: moving C# values to and from the Lua stack for the bindings.
using System;
using System.Collections;
using System.Text;
using UnityEngine;
using KLua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public static class ToLua
    {
        public static object ToObject(IntPtr L, int stackPos)
        {
            return LuaState.Get(L).ToObject(KLua.FromIntPtr(L), stackPos);
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.IsNil(stackPos))
            {
                return null;
            }
            if (type.IsEnum && l.Type(stackPos) == LuaType.Number)
            {
                return ToType(L, stackPos, type, true);
            }
            object o = LuaState.Get(L).ToObject(l, stackPos);
            if (o == null || !type.IsInstanceOfType(o))
            {
                throw ArgError(L, stackPos, type.FullName);
            }
            return o;
        }

        public static T CheckObject<T>(IntPtr L, int stackPos)
        {
            return (T)CheckObject(L, stackPos, typeof(T));
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaDLL.lua_gettop(L);
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        internal static LuaException ArgError(IntPtr L, int stackPos, string expected)
        {
            KLua l = KLua.FromIntPtr(L);
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", stackPos, expected, l.TypeName(l.Type(stackPos))));
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            if (l.IsNil(stackPos))
            {
                return null;
            }
            if (!l.IsStringOrNumber(stackPos))
            {
                throw ArgError(L, stackPos, "string");
            }
            return ToString(L, stackPos);
        }

        public static string ToString(IntPtr L, int stackPos)
        {
            byte[] b = KLua.FromIntPtr(L).ToBuffer(stackPos, false);
            return b == null ? null : Encoding.UTF8.GetString(b);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Nil:
                    return null;
                case LuaType.String:
                    return l.ToBuffer(stackPos, false);
            }
            byte[] b = ToObject(L, stackPos) as byte[];
            if (b == null)
            {
                throw ArgError(L, stackPos, "string");
            }
            return b;
        }

        public static Type CheckMonoType(IntPtr L, int stackPos)
        {
            return (Type)CheckObject(L, stackPos, typeof(Type));
        }

        public static Delegate CheckDelegate<T>(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Nil:
                    return null;
                case LuaType.Function:
                    return LuaState.Get(L).GetDelegate(typeof(T), l, stackPos, DelegateTraits<T>.Create);
            }
            return (Delegate)CheckObject(L, stackPos, typeof(T));
        }

        public static object ToVarObject(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Boolean:
                    return l.ToBoolean(stackPos);
                case LuaType.Number:
                    return l.ToNumber(stackPos);
                case LuaType.String:
                    return ToString(L, stackPos);
                case LuaType.Table:
                    l.PushCopy(stackPos);
                    return new LuaTable(LuaState.Get(L), l.Ref(LuaRegistry.Index));
                case LuaType.Function:
                    l.PushCopy(stackPos);
                    return new LuaFunction(LuaState.Get(L), l.Ref(LuaRegistry.Index));
                case LuaType.UserData:
                    return ToObject(L, stackPos);
            }
            return null;
        }

        internal static object ToType(IntPtr L, int stackPos, Type t, bool check)
        {
            KLua l = KLua.FromIntPtr(L);
            LuaType lt = l.Type(stackPos);
            bool given = lt != LuaType.Nil && lt != LuaType.None;
            object o = null;
            if (!given)
            {
                o = null;
            }
            else if (t == typeof(string))
            {
                o = CheckString(L, stackPos);
            }
            else if (t.IsPrimitive && t != typeof(bool))
            {
                double d = l.ToNumber(stackPos);
                // A numeric string is not taken as a number here: it gives null, so a checked read
                // throws and an unchecked one yields the default, whereas ToLua's checks accept
                // such strings as luaL_checknumber does. Integer types take the truncated value,
                // so 2.7 becomes 2 for an int.
                o = lt != LuaType.Number ? null : Convert.ChangeType(t == typeof(float) || t == typeof(double) ? d : Math.Truncate(d), t);
            }
            else if (t.IsEnum && lt == LuaType.Number)
            {
                o = Enum.ToObject(t, (long)l.ToNumber(stackPos));
            }
            else if (t == typeof(byte[]) && lt == LuaType.String)
            {
                o = l.ToBuffer(stackPos, false);
            }
            else if (t == typeof(Vector3) && lt == LuaType.Table)
            {
                o = ToVector3(L, stackPos);
            }
            else if (t == typeof(Vector2) && lt == LuaType.Table)
            {
                o = ToVector2(L, stackPos);
            }
            else if (typeof(Delegate).IsAssignableFrom(t) && lt == LuaType.Function)
            {
                o = LuaState.Get(L).GetDelegate(t, l, stackPos, f => LuaDelegate.Build(t, f, null));
            }
            else
            {
                o = ToVarObject(L, stackPos);
            }
            if (o == null ? t.IsValueType || given : !t.IsInstanceOfType(o))
            {
                if (check)
                {
                    throw ArgError(L, stackPos, t.FullName);
                }
                o = t.IsValueType ? Activator.CreateInstance(t) : null;
            }
            return o;
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            stackPos = l.AbsIndex(stackPos);
            return new Vector3(Field(l, stackPos, "x"), Field(l, stackPos, "y"), Field(l, stackPos, "z"));
        }

        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            KLua l = KLua.FromIntPtr(L);
            stackPos = l.AbsIndex(stackPos);
            return new Vector2(Field(l, stackPos, "x"), Field(l, stackPos, "y"));
        }

        static float Field(KLua l, int table, string key)
        {
            if (l.Type(table) != LuaType.Table)
            {
                return 0;
            }
            l.PushString(key);
            l.RawGet(table);
            float f = (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        static void PushTable(IntPtr L, string keys, params float[] values)
        {
            KLua l = KLua.FromIntPtr(L);
            l.CreateTable(0, values.Length);
            for (int i = 0; i < values.Length; i++)
            {
                l.PushString(keys[i].ToString());
                l.PushNumber(values[i]);
                l.RawSet(-3);
            }
        }

        static void PushArray(IntPtr L, Array array)
        {
            byte[] bytes = array as byte[];
            if (bytes != null)
            {
                KLua.FromIntPtr(L).PushBuffer(bytes);
                return;
            }
            PushObject(L, array);
        }

        static void PushDelegate(IntPtr L, Delegate d)
        {
            LuaDelegate target = d.Target as LuaDelegate;
            if (target != null && target.self == null && d.GetInvocationList().Length == 1)
            {
                target.func.PushRef(KLua.FromIntPtr(L));
                return;
            }
            PushObject(L, d);
        }

        public static void Push(IntPtr L, object o)
        {
            KLua l = KLua.FromIntPtr(L);
            switch (o)
            {
                case null:
                    l.PushNil();
                    break;
                case string s:
                    l.PushBuffer(Encoding.UTF8.GetBytes(s));
                    break;
                case bool b:
                    l.PushBoolean(b);
                    break;
                // Whole numbers, including long, go out as plain Lua integers, unlike ToLua, which
                // wraps a long in its own int64 value. A ulong goes out as a double and loses
                // exactness above 2^53.
                case int _:
                case uint _:
                case short _:
                case ushort _:
                case byte _:
                case long _:
                    l.PushInteger(Convert.ToInt64(o));
                    break;
                case float _:
                case double _:
                case ulong _:
                    l.PushNumber(Convert.ToDouble(o));
                    break;
                case Vector3 v3:
                    // The vector becomes a bare table with number fields and no metatable. ToLua
                    // instead builds it through its Lua-side Vector3 class, so that class's
                    // methods are not available on this table.
                    PushTable(L, "xyz", v3.x, v3.y, v3.z);
                    break;
                case Vector2 v2:
                    PushTable(L, "xy", v2.x, v2.y);
                    break;
                case Color c:
                    PushTable(L, "rgba", c.r, c.g, c.b, c.a);
                    break;
                case LuaBaseRef r:
                    r.PushRef(l);
                    break;
                case Array a:
                    PushArray(L, a);
                    break;
                case Delegate d:
                    PushDelegate(L, d);
                    break;
                default:
                    PushObject(L, o);
                    break;
            }
        }

        public static void PushObject(IntPtr L, object o)
        {
            if (o == null)
            {
                KLua.FromIntPtr(L).PushNil();
                return;
            }
            LuaState.Get(L).PushObject(KLua.FromIntPtr(L), o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            PushObject(L, o);
        }

        public static void PushValue<T>(IntPtr L, T o) where T : struct
        {
            StackTraits<T>.Push(L, o);
        }

        public static void SetBack(IntPtr L, int stackPos, object o)
        {
            LuaState.Get(L).SetBack(KLua.FromIntPtr(L), stackPos, o);
        }

        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            LuaDLL.lua_pushstring(L, o == null ? "null" : o.ToString());
            return 1;
        }

        static T[] ToArray<T>(IntPtr L, int stackPos, bool check)
        {
            KLua l = KLua.FromIntPtr(L);
            stackPos = l.AbsIndex(stackPos);
            LuaType lt = l.Type(stackPos);
            if (lt == LuaType.Table)
            {
                T[] a = new T[l.RawLen(stackPos)];
                for (int i = 0; i < a.Length; i++)
                {
                    l.RawGetInteger(stackPos, i + 1);
                    a[i] = (T)ToType(L, -1, typeof(T), check);
                    l.Pop(1);
                }
                return a;
            }
            T[] array = ToObject(L, stackPos) as T[];
            if (array == null && check && lt != LuaType.Nil)
            {
                throw ArgError(L, stackPos, typeof(T[]).FullName);
            }
            return array;
        }

        public static T[] ToStructArray<T>(IntPtr L, int stackPos) where T : struct
        {
            return ToArray<T>(L, stackPos, false);
        }

        public static T[] CheckStructArray<T>(IntPtr L, int stackPos) where T : struct
        {
            return ToArray<T>(L, stackPos, true);
        }

        public static T[] ToNumberArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, false);
        }

        public static T[] ToObjectArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, false);
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            return ToArray<T>(L, stackPos, true);
        }
    }
}
