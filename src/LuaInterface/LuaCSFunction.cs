using System;

namespace LuaInterface
{
    //you can push a lua closure through this type	    lua.pushfunction works too
    public delegate int LuaCSFunction( IntPtr luaState );
}
