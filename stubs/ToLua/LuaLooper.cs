// Stand-in for ToLua's LuaLooper: each frame calls the Lua globals Update, FixedUpdate and LateUpdate when the scripts define them.
using LuaInterface;
using UnityEngine;

public class LuaLooper : MonoBehaviour
{
    public LuaState luaState;

    void Update()
    {
        CallGlobal("Update", Time.deltaTime, Time.deltaTime);
        CallGlobal("FixedUpdate", Time.deltaTime);
    }

    void LateUpdate()
    {
        CallGlobal("LateUpdate");
        if (luaState != null)
        {
            luaState.Collect();
        }
    }

    void CallGlobal(string name, params object[] args)
    {
        LuaFunction func = luaState == null ? null : luaState.GetFunction(name, false);
        if (func != null)
        {
            func.LazyCall(args);
            func.Dispose();
        }
    }

    public void Destroy()
    {
        luaState = null;
    }
}
