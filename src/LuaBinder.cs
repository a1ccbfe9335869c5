using LuaInterface;

public static class LuaBinder
{
    public static void Bind(LuaState L)
    {
        L.BeginModule(null);
        TouTiaoSDKWrap.Register(L);
        L.BeginModule("Framework");
        Framework_AbstractAssetWrap.Register(L);
        Framework_AbstractAssetPackageWrap.Register(L);
        Framework_AssetBundleAssetWrap.Register(L);
        Framework_ActionDirectionWrap.Register(L);
        Framework_AudioAssetWrap.Register(L);
        Framework_BinaryAssetWrap.Register(L);
        Framework_ByteArrayAssetWrap.Register(L);
        Framework_ByteArrayWrap.Register(L);
        Framework_ByteUtilWrap.Register(L);
        Framework_ColorUtilWrap.Register(L);
        Framework_CryptographyUtilWrap.Register(L);
        Framework_EventDispatcherWrap.Register(L);
        Framework_GlobalSettingWrap.Register(L);
        Framework_LoadItemWrap.Register(L);
        Framework_LoadPriorityWrap.Register(L);
        Framework_LoadTypeWrap.Register(L);
        Framework_LogItemWrap.Register(L);
        Framework_LogLevelWrap.Register(L);
        Framework_LuaSocketClientWrap.Register(L);
        Framework_LuaWebSocketClientWrap.Register(L);
        Framework_MapPosWrap.Register(L);
        Framework_PathManagerWrap.Register(L);
        Framework_SDKSendWrap.Register(L);
        Framework_SystemUtilWrap.Register(L);
        Framework_TextureAssetWrap.Register(L);
        Framework_TimerManagerWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimationBlendModeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
