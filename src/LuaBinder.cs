using LuaInterface;

public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        TouTiaoSDKWrap.Register(L);
        L.BeginModule("Framework");
        Framework_ActionDirectionWrap.Register(L);
        Framework_ByteArrayWrap.Register(L);
        Framework_ByteUtilWrap.Register(L);
        Framework_ColorUtilWrap.Register(L);
        Framework_CryptographyUtilWrap.Register(L);
        Framework_GlobalSettingWrap.Register(L);
        Framework_LoadPriorityWrap.Register(L);
        Framework_LoadTypeWrap.Register(L);
        Framework_LogLevelWrap.Register(L);
        Framework_MapPosWrap.Register(L);
        Framework_SystemUtilWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimationBlendModeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
