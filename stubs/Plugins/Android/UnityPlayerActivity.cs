// Stand-in for the Unity player activity (UnityPlayer.currentActivity) and the channel SDK it hosts: a request answers as on the device, by UnitySendMessage to the SDKBack object, with the request's own data; a recharge is never paid.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

internal static class UnityPlayerActivity
{
    private const string ClassName = "com.unity3d.player.UnityPlayerActivity";

    private static readonly Dictionary<string, string> _answers = new Dictionary<string, string>
    {
        { "SDKInit", "InitBack" },
        { "SDKRegister", "RegisterBack" },
        { "SDKLogin", "LoginBack" },
        { "SDKLogout", "LogoutBack" },
        { "SDKChangeAccount", "ChangeAccountBack" },
        { "SDKRecharge", "RechargeBack" },
        { "SDKQuitGame", "QuitGameBack" }
    };

    [ModuleInitializer]
    internal static void Register()
    {
        AndroidJavaObject.javaClasses["com.unity3d.player.UnityPlayer"] = (field, args) => field == "currentActivity" ? new AndroidJavaObject(ClassName) : null;
        AndroidJavaObject.javaClasses[ClassName] = Call;
    }

    private static object Call(string method, object[] args)
    {
        if (method == "getApplicationContext")
        {
            return new AndroidJavaObject("android.app.Application");
        }
        string back;
        if (_answers.TryGetValue(method, out back))
        {
            GameObject.Find("SDKBack").SendMessage(back, Answer(method, args.Length > 0 ? args[0] as string : null));
        }
        return null;
    }

    // The request's JSON fields (or its text as "param") and the outcome: "unpaid" for a recharge, else "ok".
    private static string Answer(string method, string param)
    {
        JObject body = new JObject();
        if (param != null && param.TrimStart().StartsWith("{"))
        {
            body = JObject.Parse(param);
        }
        else if (!string.IsNullOrEmpty(param))
        {
            body["param"] = param;
        }
        body["result"] = method == "SDKRecharge" ? "unpaid" : "ok";
        return body.ToString(Formatting.None);
    }
}
