// Stand-in for ToLua's LuaBaseRef: a Lua value held from C# through a registry reference.
using System;
using KLua = KeraLua.Lua;
using LuaRegistry = KeraLua.LuaRegistry;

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

        internal void PushRef(KLua l)
        {
            l.RawGetInteger(LuaRegistry.Index, _reference);
        }

        /// <summary>
        /// Dispose frees the reference at once, whereas ToLua's counts AddRef calls and frees it
        /// only when that count falls to zero.
        /// </summary>
        public void Dispose()
        {
            luaState.Unref(_reference, false);
            _reference = 0;
            GC.SuppressFinalize(this);
        }
    }
}
