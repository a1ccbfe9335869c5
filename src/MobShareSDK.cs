/*
 * Lazily created singleton that shares content: SharePlatForm starts a coroutine that waits, calls
 * ShareSDK.ShareContent, then stores its integer result globally before notifying Lua.
 */
using UnityEngine;
using System.Collections;

public class MobShareSDK : MonoBehaviour
{
    public MobShareSDK()
    {
        //必须为空的构造方法
    }

    private static MobShareSDK _instance;

    public static MobShareSDK Instance
    {
        get
        {
            // Unity's overloaded bool test also treats a destroyed component as missing, so it is
            // found again or recreated.
            if (!_instance)
            {
                _instance = FindObjectOfType(typeof(MobShareSDK)) as MobShareSDK;
                if (!_instance)
                {
                    GameObject obj = new GameObject("MobShareSDK");
                    _instance = obj.AddComponent(typeof(MobShareSDK)) as MobShareSDK;
                }
            }
            return _instance;
        }
    }

    public void Init()
    {
        Debug.Log("初始化分享成功");
    }


    public void SharePlatForm(int pm, string imgUrl, string title, string desc)
    {
        StartCoroutine(DelayShareSceenshot(pm, imgUrl, title, desc));
    }


    IEnumerator DelayShareSceenshot(int pm, string imgUrl, string title, string desc)
    {
        // Waits half a second of scaled game time before sharing.
        yield return new WaitForSeconds(0.5f);         
        Debug.Log("AAA:"+imgUrl);
        Framework.QrCodeHelper.isSceneShot = false;
        SendShareState(ShareSDK.ShareContent(pm, imgUrl, title, desc));
    }

    private void SendShareState(int state)
    {
        // Set before the Lua notification, which takes no arguments.
        Framework.GlobalSetting.shareState = state;
        Game.GameLuaHelper.SDKShareStateSend();
    }
}
