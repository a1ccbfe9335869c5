using LuaInterface;

public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        TouTiaoSDKWrap.Register(L);
        L.BeginModule("Framework");
        Framework_ByteArrayWrap.Register(L);
        Framework_LoadPriorityWrap.Register(L);
        Framework_LoadTypeWrap.Register(L);
        Framework_LogLevelWrap.Register(L);
        Framework_SDKSendWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimationBlendModeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
