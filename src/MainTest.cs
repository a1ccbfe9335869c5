/*
 * Manual test harness. A GUI button initializes App and its default managers, posts login form
 * data through HttpHelper.SendRequest1 and logs the reply. A coroutine fetches a config URL with a
 * version parameter added by UrlUtil.GetRandomVersion and logs the text.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Framework;
using Game;

public class MainTest : MonoBehaviour {
   
    void OnGUI() {
        if (GUI.Button(new Rect(100, 100, 100, 40), new GUIContent("测试GET URL缓存处理"))) {
            App.inst.Init();
            App.inst.InitDefaultManagers();

            string url = "http://login.example/mg/loginserver";
            string postdata = "plat=channel2&isAdult=1&dev=2&tag=19999&user=USER_ID_PLACEHOLDER&deviceid=DEVICE_ID_PLACEHOLDER&token=TOKEN_PLACEHOLDER&pack=com.example.app";
            
            HttpHelper.SendRequest1(postdata, url, (str) => {
                Debug.LogWarning("response:" + str);
            });
        }
        
    }

    void StartHttp() {
        StartCoroutine(HttpGetURLTest());
    }
    // 访问检测URL是否ok
    IEnumerator HttpGetURLTest() {
        string url = "http://res.example/config/var1.1/config.json";
        WWW www = new WWW(UrlUtil.GetRandomVersion(url));     // version=12345
        yield return www;

        Debug.Log(www.text);
    }
}
