// Stand-in for ToLua's LuaBaseRef: a Lua value held from C# through a registry reference.
using System;
using KLua = KeraLua.Lua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        protected LuaState luaState;
        int _reference;

        internal LuaBaseRef(LuaState state, int reference)
        {
            luaState = state;
            _reference = reference;
        }

        ~LuaBaseRef()
        {
            luaState.Unref(_reference, true);
        }

        internal void Push(KLua l)
        {
            l.RawGetInteger(KeraLua.LuaRegistry.Index, _reference);
        }

        public void Dispose()
        {
            luaState.Unref(_reference, false);
            _reference = 0;
            GC.SuppressFinalize(this);
        }
    }
}
