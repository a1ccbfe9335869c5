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
        Framework_AudioAssetWrap.Register(L);
        Framework_BinaryAssetWrap.Register(L);
        Framework_ByteArrayAssetWrap.Register(L);
        Framework_ByteArrayWrap.Register(L);
        Framework_LoadItemWrap.Register(L);
        Framework_LoadPriorityWrap.Register(L);
        Framework_LoadTypeWrap.Register(L);
        Framework_LogLevelWrap.Register(L);
        Framework_TextureAssetWrap.Register(L);
        L.EndModule();
        L.BeginModule("UnityEngine");
        UnityEngine_AnimationBlendModeWrap.Register(L);
        L.EndModule();
        L.EndModule();
    }
}
