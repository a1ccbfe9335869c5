/*
 * Bridges analytics calls to static methods of one Java class through JNI. Every wrapper logs its
 * arguments, wraps the class named by AndroidClassName, and calls the Java static method of the
 * same name with the same arguments. getApplicationContext supplies the Android application
 * context that init passes on. The C# argument types fix the JNI signature, so each Java method
 * must accept exactly these types in this order.
 */
using UnityEngine;


public class TouTiaoSDK {
    private const string AndroidClassName = "com.wmhdsdk.toutiao.TaltaRen_Toutiao";


    /// <summary>
    /// The activity wrapper is disposed on return, but the context object it yields is a separate
    /// reference that the caller owns.
    /// </summary>
    public static AndroidJavaObject getApplicationContext() {         
		using (AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject> ("currentActivity"))
			{
				AndroidJavaObject applicationContext = jo.Call<AndroidJavaObject> ("getApplicationContext");             
				return applicationContext;
			}
		}
	} 


    //
    //初始化
    //
    public static void init( string jsonStr ) {
        Debug.Log("[TouTiaoSDK] 调用接口 init,jsonStr="+jsonStr);
        using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
        {
			// jsonStr is only logged; the Java init receives the application context alone.
			AndroidJavaObject applicationContext = getApplicationContext();    //必须传递Application对象
			jc.CallStatic("init",applicationContext);
        }

    }

    //
    //Android设备启动
    //
    public static void activeGame( string platform, string jsonStr  )
    {
        Debug.Log("[TouTiaoSDK] 调用接口 activeGame,platform="+platform+"jsonStr="+jsonStr);
        using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
        {
            // platform and jsonStr pass through unchanged; nothing here checks them.
            jc.CallStatic("activeGame", platform, jsonStr);
        }
    }

	//
	//登录游戏成功
	//
	public static void setLoginGame( string platform,string jsonStr ) {
		Debug.Log("[TouTiaoSDK] 调用接口 setLoginGame,platform="+platform+" jsonStr="+jsonStr);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			jc.CallStatic("setLoginGame",platform,jsonStr);
		}
	}

	//
	//退出游戏账户登录
	//
	public static void setLogoutGame( string platform,string jsonStr ) {
		Debug.Log("[TouTiaoSDK] 调用接口 setLogoutGame,platform="+platform+"jsonStr="+jsonStr);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			jc.CallStatic("setLogoutGame",platform,jsonStr);
		}
	}

	//
	//玩家注册
	//method:注册途径
	//is_success:注册成功
	//
	public static void setRegister(string method,bool is_success) {
		Debug.Log("[TouTiaoSDK] 调用接口 setRegister,method="+method+" is_success="+is_success);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			// The C# bool becomes a Java boolean, so the Java side needs setRegister(String,
			// boolean).
			jc.CallStatic("setRegister",method,is_success);
		}
	}

	//
	//注册、登录之后调用此方法
	//userid：userid用来区分不同玩家
	//
	public static void setUserUniqueID(string userid) {
		Debug.Log("[TouTiaoSDK] 调用接口 setUserUniqueID,userid="+userid);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			jc.CallStatic("setUserUniqueID",userid);
		}
	}

	//
	//统计充值
	//
	public static void setPurchase(string jsonStr) {
		Debug.Log("[TouTiaoSDK] 调用接口 setPurchase,jsonStr="+jsonStr);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			jc.CallStatic("setPurchase",jsonStr);
		}
	}

	//
	//自定义事件-创建角色
	//platform:平台
	//
	public static void onEventCreateRole(string platform,string jsonStr) {
		Debug.Log("[TouTiaoSDK] 调用接口 onEventCreateRole,platform="+platform+" jsonStr="+jsonStr);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			jc.CallStatic("onEventCreateRole",platform,jsonStr);
		}
	}

	//
	//角色升级
	//platform:平台
	//level:当前级别
	//
	public static void onEventRoleLevelup(string platform,string jsonStr,int level) {
		Debug.Log("[TouTiaoSDK] 调用接口 onEventRoleLevelup,platform="+platform+" jsonStr="+jsonStr+" level="+level);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			// level is a C# int and maps to a Java int, so the Java method needs the signature
			// (String, String, int).
			jc.CallStatic("onEventRoleLevelup",platform,jsonStr,level);
		}
	}

	//
	//自定义事件
	//platform:平台
	//eventName:事件名称
	//jsonStr:自定义参数
	//
	public static void onCunstomEvent(string platform,string eventName,string jsonStr) {
		Debug.Log("[TouTiaoSDK] 调用接口 onCunstomEvent,platform="+platform+" eventName="+eventName+" jsonStr="+jsonStr);
		using (AndroidJavaClass jc = new AndroidJavaClass(AndroidClassName))
		{
			// The method name string must match the Java method exactly, spelling included, or the
			// JNI lookup fails.
			jc.CallStatic("onCunstomEvent",platform,eventName,jsonStr);
		}
	}
}
