// Stand-in for ToLua's LuaDelegate: the target of a C# delegate that calls a Lua function; the delegate's method is emitted once per delegate type.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;

namespace LuaInterface
{
    /// <summary>
    /// ToLua's LuaDelegate counts as equal to another with the same func and self, so -= can remove
    /// a Lua handler, whereas this class keeps object's reference equality.
    /// </summary>
    public class LuaDelegate
    {
        static readonly Dictionary<Type, DynamicMethod> _methods = new Dictionary<Type, DynamicMethod>();
        public LuaFunction func;
        public LuaTable self;
        Type _returnType;

        public static Delegate Build(Type type, LuaFunction func, LuaTable self)
        {
            MethodInfo invoke = type.GetMethod("Invoke");
            DynamicMethod method;
            lock (_methods)
            {
                if (!_methods.TryGetValue(type, out method))
                {
                    _methods[type] = method = Emit(invoke);
                }
            }
            return method.CreateDelegate(type, new LuaDelegate { func = func, self = self, _returnType = invoke.ReturnType });
        }

        static DynamicMethod Emit(MethodInfo invoke)
        {
            ParameterInfo[] ps = invoke.GetParameters();
            Type[] args = new Type[ps.Length + 1];
            args[0] = typeof(LuaDelegate);
            for (int i = 0; i < ps.Length; i++)
            {
                args[i + 1] = ps[i].ParameterType;
            }
            DynamicMethod method = new DynamicMethod("LuaDelegate", invoke.ReturnType, args, typeof(LuaDelegate), true);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldc_I4, ps.Length);
            il.Emit(OpCodes.Newarr, typeof(object));
            for (int i = 0; i < ps.Length; i++)
            {
                il.Emit(OpCodes.Dup);
                il.Emit(OpCodes.Ldc_I4, i);
                il.Emit(OpCodes.Ldarg, i + 1);
                if (args[i + 1].IsValueType)
                {
                    il.Emit(OpCodes.Box, args[i + 1]);
                }
                il.Emit(OpCodes.Stelem_Ref);
            }
            il.Emit(OpCodes.Call, typeof(LuaDelegate).GetMethod("Invoke"));
            if (invoke.ReturnType == typeof(void))
            {
                il.Emit(OpCodes.Pop);
            }
            else
            {
                il.Emit(OpCodes.Unbox_Any, invoke.ReturnType);
            }
            il.Emit(OpCodes.Ret);
            return method;
        }

        public object Invoke(object[] args)
        {
            func.BeginPCall();
            if (self != null)
            {
                func.Push(self);
            }
            foreach (object o in args)
            {
                func.Push(o);
            }
            func.PCall();
            try
            {
                return _returnType == typeof(void) ? null : func.CheckValue(_returnType);
            }
            finally
            {
                func.EndPCall();
            }
        }
    }
}
