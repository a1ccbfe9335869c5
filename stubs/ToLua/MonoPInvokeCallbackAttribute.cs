// Stand-in for the MonoPInvokeCallback attribute ToLua's bindings carry: marks a C# function handed to native Lua.
using System;

namespace LuaInterface
{
    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
