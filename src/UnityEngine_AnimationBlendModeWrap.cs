/// <summary>
/// Exposes UnityEngine.AnimationBlendMode to Lua as an enum table with read-only Blend and Additive
/// fields and an IntToEnum converter. Register also installs CheckType and Push as the hooks tolua
/// uses to check and push this enum type.
/// </summary>
public class UnityEngine_AnimationBlendModeWrap
{
    public UnityEngine_AnimationBlendModeWrap()
    {
    }

    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginEnum(typeof(UnityEngine.AnimationBlendMode));
        // Passing null as the setter makes Blend and Additive read-only from Lua. Each getter
        // pushes its enum value on every access.
        L.RegVar("Blend", get_Blend, null);
        L.RegVar("Additive", get_Additive, null);
        L.RegFunction("IntToEnum", IntToEnum);
        L.EndEnum();
        // From here on, generic tolua type checks and pushes of AnimationBlendMode go through
        // CheckType and Push below.
        LuaInterface.TypeTraits<UnityEngine.AnimationBlendMode>.Check = CheckType;
        LuaInterface.StackTraits<UnityEngine.AnimationBlendMode>.Push = Push;
    }

    static void Push(System.IntPtr L, UnityEngine.AnimationBlendMode arg)
    {
        LuaInterface.ToLua.Push(L, arg);
    }

    static bool CheckType(System.IntPtr L, int pos)
    {
        return LuaInterface.TypeChecker.CheckEnumType(typeof(UnityEngine.AnimationBlendMode), L, pos);
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Blend(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Blend);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int get_Additive(System.IntPtr L)
    {
        LuaInterface.ToLua.Push(L, UnityEngine.AnimationBlendMode.Additive);
        return 1;
    }

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
    static int IntToEnum(System.IntPtr L)
    {
        // Neither lua_tonumber nor the enum cast validates the value. An integer that matches no
        // defined member still becomes an AnimationBlendMode with that number, and a fraction such
        // as 1.8 is first truncated to 1.
        int arg0 = (int)LuaInterface.LuaDLL.lua_tonumber(L, 1);
        UnityEngine.AnimationBlendMode o = (UnityEngine.AnimationBlendMode)arg0;
        LuaInterface.ToLua.Push(L, o);
        return 1;
    }
}
