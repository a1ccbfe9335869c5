// Stand-in for MobTech's ShareSDK: no share service here; a share of an existing image to a platform it knows succeeds (state 1), any other fails (state 2), as ShareSDK's ResponseState.
using System;
using System.IO;

public static class ShareSDK
{
    private const int Success = 1;
    private const int Fail = 2;

    // ShareSDK's PlatformType numbers of Sina Weibo, QZone, WeChat, WeChat Moments and QQ.
    private static readonly int[] _platforms = { 1, 6, 22, 23, 24 };

    public static int ShareContent(int platform, string imagePath, string title, string text)
    {
        return Array.IndexOf(_platforms, platform) >= 0 && File.Exists(imagePath) ? Success : Fail;
    }
}
