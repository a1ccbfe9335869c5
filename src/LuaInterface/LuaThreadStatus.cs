#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace LuaInterface
{
    public enum LuaThreadStatus
    {
        ///<summary> yield </summary>
        LUA_YIELD = 1,

        ///<summary> runtime error </summary>
        LUA_ERRRUN = 2,

        ///<summary> syntax error </summary>
        LUA_ERRSYNTAX = 3,

        ///<summary> memory allocation error.For such errors, Lua does not call the error handler function. </summary>
        LUA_ERRMEM = 4,

        ///<summary> error while running the error handler function </summary>
        LUA_ERRERR = 5
    }
}
