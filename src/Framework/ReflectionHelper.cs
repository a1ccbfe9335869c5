/*
 * Thin static wrappers over Activator.CreateInstance, taking a Type or a type name, with or
 * without constructor arguments.
 */
using System;

namespace Framework {
    public class ReflectionHelper
    {
        public ReflectionHelper() { }

        public static object CreateInstance(Type type)
        {
            return Activator.CreateInstance(type);
        }

        public static object CreateInstance(Type type, object[] args)
        {
            return Activator.CreateInstance(type, args);
        }

        public static object CreateInstance(string typeName)
        {
            // Type.GetType returns null for a name it cannot resolve, so these overloads then
            // return null; without an assembly-qualified name only the calling assembly and the
            // core library are searched.
            Type type = Type.GetType(typeName);
            if (type != null)
            {
                return Activator.CreateInstance(type);
            }
            return null;
        }

        public static object CreateInstance(string typeName, object[] args)
        {
            Type type = Type.GetType(typeName);
            if (type != null)
            {
                return Activator.CreateInstance(type, args);
            }
            return null;
        }
    }
}
