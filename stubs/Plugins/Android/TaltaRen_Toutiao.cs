// Stand-in for the TouTiao attribution SDK's Java class com.wmhdsdk.toutiao.TaltaRen_Toutiao: each call is recorded, nothing is reported.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public static class TaltaRen_Toutiao
{
    public static readonly List<string> calls = new List<string>();

    [ModuleInitializer]
    internal static void Register()
    {
        AndroidJavaObject.javaClasses["com.wmhdsdk.toutiao.TaltaRen_Toutiao"] = (method, args) =>
        {
            calls.Add(method + "(" + string.Join(", ", args) + ")");
            return null;
        };
    }
}
