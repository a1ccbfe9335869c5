// Stand-in for ToLua's LuaCoroutine: Lua coroutines that wait on the engine (StartCoroutine, WaitForSeconds, Yield, StopCoroutine...), resumed from a MonoBehaviour's coroutines.
using System;
using System.Collections;
using LuaInterface;
using UnityEngine;

public static class LuaCoroutine
{
    static MonoBehaviour _behaviour;
    static LuaFunction _resume;

    const string Prelude = @"
local create, running, yield, resume = coroutine.create, coroutine.running, coroutine.yield, coroutine.resume
local wait, waiting, last = _LuaCoroutineWait, {}, 0
_LuaCoroutineWait = nil
local function run(co, ...)
    local ok, err = resume(co, ...)
    if not ok then error(err, 0) end
end
function _LuaCoroutineResume(id)
    local co = waiting[id]
    waiting[id] = nil
    if co then run(co) end
end
local function waitFor(kind, arg)
    last = last + 1
    waiting[last] = running()
    wait(kind, arg, last)
    return yield()
end
function WaitForSeconds(t) return waitFor(1, t) end
function WaitForFixedUpdate() return waitFor(0) end
function WaitForEndOfFrame() return waitFor(0) end
function Yield(o) return waitFor(0, o) end
function StartCoroutine(f, ...)
    local co = create(f)
    run(co, ...)
    return co
end
function StopCoroutine(co)
    for id, c in pairs(waiting) do
        if c == co then waiting[id] = nil end
    end
end
";

    public static void Register(LuaState state, MonoBehaviour behaviour)
    {
        _behaviour = behaviour;
        state.BeginModule(null);
        state.RegFunction("_LuaCoroutineWait", Wait);
        state.EndModule();
        state.DoString(Prelude, "LuaCoroutine.cs");
        _resume = state.GetFunction("_LuaCoroutineResume", false);
    }

    static int Wait(IntPtr L)
    {
        // WaitForFixedUpdate and WaitForEndOfFrame arrive here with kind 0 and no argument, so
        // they only wait one frame, whereas ToLua waits on Unity's WaitForFixedUpdate and
        // WaitForEndOfFrame.
        object arg = LuaDLL.lua_tonumber(L, 1) == 1 ? new WaitForSeconds((float)LuaDLL.lua_tonumber(L, 2)) : ToLua.ToVarObject(L, 2);
        _behaviour.StartCoroutine(Resume(arg, (int)LuaDLL.lua_tonumber(L, 3)));
        return 0;
    }

    static IEnumerator Resume(object wait, int id)
    {
        yield return wait;
        _resume.BeginPCall();
        _resume.Push(id);
        _resume.PCall();
        _resume.EndPCall();
    }
}
