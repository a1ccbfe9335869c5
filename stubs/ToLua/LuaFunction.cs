// Stand-in for ToLua's LuaFunction: a Lua function called from C# by BeginPCall, Push, PCall, Check and EndPCall.
using System;
using System.Collections.Generic;
using UnityEngine;
using KLua = KeraLua.Lua;
using LuaType = KeraLua.LuaType;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        int _oldTop = -1;
        int _next;
        Stack<int> _outer;

        internal LuaFunction(LuaState state, int reference) : base(state, reference)
        {
        }

        KLua Lua
        {
            get { return luaState.lua; }
        }

        public void BeginPCall()
        {
            if (_oldTop >= 0)
            {
                (_outer = _outer ?? new Stack<int>()).Push(_oldTop);
            }
            _oldTop = Lua.GetTop();
            Lua.CheckStack(4);
            luaState.PushRt(Lua, "traceback");
            PushRef(Lua);
        }

        public void Push(object o)
        {
            Lua.CheckStack(4);
            ToLua.Push(Lua.Handle, o);
        }

        public void PCall()
        {
            int args = Lua.GetTop() - _oldTop - 2;
            if (Lua.PCall(args, -1, _oldTop + 1) != KeraLua.LuaStatus.OK)
            {
                string msg = ToLua.ToString(Lua.Handle, -1);
                EndPCall();
                throw new LuaException(msg);
            }
            _next = _oldTop + 2;
        }

        public bool CheckBoolean()
        {
            return (bool)Check(LuaType.Boolean, typeof(bool));
        }

        public double CheckNumber()
        {
            return (double)Check(LuaType.Number, typeof(double));
        }

        public Vector2 CheckVector2()
        {
            return (Vector2)Check(LuaType.Table, typeof(Vector2));
        }

        object Check(LuaType type, Type t)
        {
            if (Lua.Type(_next) != type)
            {
                string got = Lua.TypeName(Lua.Type(_next));
                EndPCall();
                throw new LuaException(string.Format("return value #{0}: {1} expected, got {2}", _next - _oldTop - 1, t.Name, got));
            }
            return ToLua.ToType(Lua.Handle, _next++, t, true);
        }

        internal object CheckValue(Type t)
        {
            return ToLua.ToType(Lua.Handle, _next++, t, true);
        }

        public void EndPCall()
        {
            if (_oldTop >= 0)
            {
                Lua.SetTop(_oldTop);
            }
            _oldTop = _outer != null && _outer.Count > 0 ? _outer.Pop() : -1;
        }

        public void Call()
        {
            BeginPCall();
            PCall();
            EndPCall();
        }

        public object[] LazyCall(params object[] args)
        {
            BeginPCall();
            foreach (object o in args)
            {
                Push(o);
            }
            PCall();
            object[] results = new object[Lua.GetTop() - _next + 1];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = ToLua.ToVarObject(Lua.Handle, _next + i);
            }
            EndPCall();
            return results;
        }
    }
}
