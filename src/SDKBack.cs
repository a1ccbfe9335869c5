/*
 * Receives SDK results on a persistent Unity object and hands them to Lua-side handlers in
 * Game.GameLuaHelper. Inst finds or creates a GameObject named SDKBack, attaches this component
 * and keeps it across scene loads. Each callback takes one string, logs it and forwards it. The
 * init, account, payment, quit and custom callbacks drop null or empty input. The push callbacks,
 * except the iOS QR one, turn null into an empty string and pass it on. The QR callbacks go to
 * Framework.QrCodeHelper instead of Lua.
 */
using UnityEngine;
using Framework;

public class SDKBack : MonoBehaviour
{
    /// <summary>
    /// Cached by Inst so the lookup and DontDestroyOnLoad happen once.
    /// </summary>
    private static SDKBack Instance = null;
    public static SDKBack Inst
    {
        get
        {
            if (Instance == null)
            {
                // The object's name matters if native code calls these methods through
                // UnitySendMessage, which targets a GameObject by name.
                GameObject go = UnityUtil.FindCreateIfMissed("SDKBack");
                Instance = UnityUtil.GetComponentAddIfMissed<SDKBack>(go);

                DontDestroyOnLoad(go);
            }
            return Instance;
        }
    }


    // 成员方法

    public void Init()
    {
    } 
	
	public void InitBack(string param)
	{
  Debug.Log("--InitBack--:"+param);
   		// A null or empty result stops here, so Lua never sees it. param.Equals is reached only
   		// after the null check.
   		if( param == null || param.Equals(string.Empty) )
		{
			Debug.LogError("---init back param is null---");
			return;
		}
    Debug.Log("--UnityEngine.Debug.Log--init back---");
		Game.GameLuaHelper.SDKInitBack(param);
	}	


	public void LoginBack(string param)
	{
  Debug.Log("--LoginBack--:"+param);
   		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--login back param is null--");
			return;
		}
    
    		App.logManager.Info("--login back--");
    		Game.GameLuaHelper.SDKLoginBack(param);
    	}	
	public void LogoutBack(string param)
	{
		Debug.Log("--LogoutBack--:"+param);
		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--LogoutBack param is null--");
			return;
		}
		App.logManager.Info("--LogoutBack--");
		Game.GameLuaHelper.SDKLogoutBack(param);
    	}	
	public void RegisterBack(string param)
	{
		Debug.Log("--RegisterBack--:"+param);
		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--RegisterBack param is null--");
			return;
		}
		
		App.logManager.Info("--RegisterBack--");
		Game.GameLuaHelper.SDKRegisterBack(param);
    	}	

	public void ChangeAccountBack(string param)
	{
		Debug.Log("--ChangeAccountBack--:"+param);
		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--changeAccount back param is null--");
			return;
		}

		App.logManager.Info("--changeAccount back--");
		Game.GameLuaHelper.SDKChangeAccountBack(param);
	}

	public void RechargeBack(string param)
	{
		Debug.Log("--RechargeBack--:"+param);
		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--recharge back param is null--");
			return;
		}

		App.logManager.Info("--recharge back--");
		Game.GameLuaHelper.SDKRechargeBack(param);
	}

	public void QuitGameBack(string param)
	{
		Debug.Log("--QuitGameBack--:"+param);
		// Unlike the other checks, an empty quit result returns without logging an error.
		if( param == null || param.Equals(string.Empty) )
		{
			return;
		}
		
		App.logManager.Info("--QuitGameBack back--");
		Game.GameLuaHelper.SDKQuitGameBack(param);
	}

	public void CustomBack(string param)
	{
		Debug.Log("--CustomBack--:"+param);
		if( param == null || param.Equals(string.Empty) )
		{
			App.logManager.Error("--custom back param is null--");
			return;
		}

		App.logManager.Info("--custom back--");
		Game.GameLuaHelper.SDKCustomBack(param);
	}
	
	// SDK推送消息后返回该渠道的AccessToken，用于推送账号的注册
    	public void PushInitBack(string param)
	{
		Debug.Log("--PushInitBack--");
    	   if(null == param)
    	   {
			param = string.Empty;
    	   }
       		Game.GameLuaHelper.PushInitBack(param);
	}	

	// 这里param是AccessToken，存储并传输到自己的服务器
    	public void PushRegisterBack(string param)
	{
      		Debug.Log("--PushRegisterBack--");
    	   if(null == param)
    	   {
		param = string.Empty;
    	   }
		// Stored globally before Lua is told, so GlobalSetting holds the value even if the Lua
		// handler fails.
		GlobalSetting.pushRegisterInfo = param;
       		Game.GameLuaHelper.PushRegisterBack(param);
	}

	// 微信二维码等等
    	public void PushQrCodeHelperBack(string param)
	{
      	Debug.Log("--PushQrCodeHelperBack--:"+param);
    	   if(null == param)
    	   {
		param = string.Empty;
    	   }

		// Goes to the QR helper rather than Lua; a null param arrives there as an empty string.
		Framework.QrCodeHelper.SetShotInfo(param);
	}

	public void PushQrCodeIosHelperBack(string param)
	{
		// A null param ends the call before the helper is notified.
		if(null == param)
		{
			return ;
		}

		byte[] buffer1 = System.Text.Encoding.Default.GetBytes(param);
		Debug.Log("--PushQrCodeIosHelperBack--:--"+param);

		Framework.QrCodeHelper.SetIosShotInfo();
	}
	
}
