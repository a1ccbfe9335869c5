/*
 * Forwards game-side SDK actions to the Android activity through JNI. Every bridging method looks
 * up UnityPlayer's static currentActivity, calls a Java method on it whose name is the action with
 * an SDK prefix, and disposes both JNI wrappers when the using blocks close. Methods that take a
 * string pass it through unchanged, with an empty string as the default. The show, hide and quit
 * methods call no-argument Java methods. Init is the only method that keeps state: a static flag
 * that lets it run once per process.
 */
using UnityEngine;

namespace Framework
{
    public class SDKSend
    {
        /// <summary>
        /// Set by Init before its Java call, so once Init has run, later Init calls return at once
        /// even if that call threw. Nothing in this class resets it.
        /// </summary>
        public static bool bCallInit = false;

        // xPush.unity3d Open
        public static void xPush_Open()
        {
        }

        // xPush.unity3d Close
        public static void xPush_Close()
        {
        }

        /// <summary>
        /// Not guarded by bCallInit, so it may be called before or after Init. The bool maps to a
        /// Java boolean parameter in the JNI signature.
        /// </summary>
        public static void SetDebugMode(bool debug)
        {
            Debug.Log("SetDebugMode:" + debug.ToString());
            // currentActivity is read again on each call rather than cached, so a recreated
            // activity is picked up. Disposing the wrappers releases their JNI references.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("SDKSetDebugMode", debug);
                }
            }
        }

        public static void Init(string param = "")
        {
            // Only the first call reaches Java; a second call returns here without logging,
            // whatever its param.
            if (bCallInit)
            {
                return;
            }
            bCallInit = true;


            Debug.Log("--Init--:" + param);
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("SDKInit", param);
                }
            }
        }

        // 总sdk注册
        public static void Register(string param = "")
        {
            Debug.Log("--Register--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKRegister", param);
				}
			}
        }

        // 总sdk登录
        public static void Login(string param = "")
        {
            Debug.Log("--Login--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKLogin", param);
				}
			}
        }

        
        // 注销 退出登录
        public static void Logout(string param = "")
        {
            Debug.Log("--Logout--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKLogout", param);
				}
			}
        }

        public static void ChangeAccount(string param = "")
        {
            Debug.Log("--ChangeAccount--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKChangeAccount", param);
				}
			}
        }
        
        /// <summary>
        /// param goes to Java as is; nothing here builds or checks its format.
        /// </summary>
        public static void Recharge(string param = "")
        {
            Debug.Log("--Recharge--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKRecharge", param);
				}
			}
        }

        public static void UserData(string param = "")
        {
            Debug.Log("--UserData--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKUserData", param);
				}
			}
        }

		public static void ShowGameServer(string param = ""){
		    Debug.Log("--ShowGameServer--:" + param);
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKShowGameServer", param);
				}
			}
		}

		/// <summary>
		/// JNI matches by name and argument list, so this calls a Java SDKHideGameServer that takes
		/// no arguments, unlike SDKShowGameServer, which receives a string.
		/// </summary>
		public static void HideGameServer(){
		    Debug.Log("--HideGameServer--");
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKHideGameServer");
				}
			}
		}

	    	public static void ShowFloating(){
		    Debug.Log("--ShowFloating--");
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKShowFloating");
				}
			}
		}

		public static void HideFloating(){
		    Debug.Log("--HideFloating--");
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKHideFloating");
				}
			}
		}

		/// <summary>
		/// Only asks the Java side to quit; the Unity application is not stopped from here.
		/// </summary>
		public static void QuitGame(){
		    Debug.Log("--QuitGame--");
			using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
			{
				using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
				{
					jo.Call("SDKQuitGame");
				}
			}
		}

    }
}
