/*
 * Reports game lifecycle events (install, startup, register, login, payment, logout, conversion
 * steps and SDK start) to an HTTP endpoint through one shared instance. Init stores the app and
 * channel ids. Each report turns a caller's dictionary into an ampersand-joined key=value body led
 * by appid, picks an endpoint built from DomainURL, and hands both to HttpHelper.SendRequest1.
 * Several methods add a user or stepnumid key to the caller's dictionary before encoding, so the
 * call changes that dictionary. CustomEventNEW funnels into ConverstepNEW, and the public NEW
 * methods delegate to private overloads that send and log.
 */
using UnityEngine;
using Framework;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;


public class MsgReportSDK
{
	/// <summary>
	/// Every endpoint property formats this field on each read, so changing it redirects all later
	/// reports.
	/// </summary>
	public static string DomainURL = "http://report.slcq.example/sdk";
	private static MsgReportSDK _instance = null;
	private static string FIRST_OPEN_GAME_URL{
		get{
			return string.Format("{0}/install", DomainURL);
		}
	}

	private static string OPEN_GAME_URL{
		get{
			return string.Format("{0}/startup", DomainURL);
		}
	}

	private static string REGISTER_URL{
		get{
			return string.Format("{0}/register", DomainURL);
		}
	}

	private static string LOGIN_URL{
		get{
			return string.Format("{0}/loggedin", DomainURL);
		}
	}

	private static string PAY_URL{
		get{
			return string.Format("{0}/payment", DomainURL);
		}
	}

	private static string LOGOUT_URL{
		get{
			return string.Format("{0}/logout", DomainURL);
		}
	}

	private static string EVENT_URL{
		get{
			return string.Format("{0}/event", DomainURL);
		}
	}

	private static string ACTIVE_GAME_URL{
		get{
			return string.Format("{0}/preinstall", DomainURL);
		}
	}

	public static string CONVERSTEP_URL{
		get{
			return string.Format("{0}/converstep", DomainURL);
		}
	}	
	private static string SDKSTART_URL{
		get{
			return string.Format("{0}/sdkstart", DomainURL);
		}
	}
	
	/// <summary>
	/// Created on first read. Init must run before reporting, or appid is written with an empty
	/// value.
	/// </summary>
	public static MsgReportSDK Instance{
		get{
			if(_instance == null){
				_instance = new MsgReportSDK();
			}
			return _instance;
		}
	}

	public string appId{get;private set;}
	public string channelId{get;private set;}

	public void Init(string appId, string channelId){
		this.appId = appId;
		this.channelId = channelId;
	}


	public void ActiveGame(Dictionary<string, string> context){
		string jsonData = ToURLString(context);
		string url = ACTIVE_GAME_URL;
		HttpHelper.SendRequest1(jsonData, url);
		App.logManager.Info ("SLCQ ActiveGame  jsonData:" + jsonData + " url:" + url);
	}

	public void OpenGame(Dictionary<string, string> context, bool isFirst = false){
		string jsonData = ToURLString(context);
		string url = isFirst ? FIRST_OPEN_GAME_URL : OPEN_GAME_URL;
		HttpHelper.SendRequest1(jsonData, url);
		App.logManager.Info("SLCQ OpenGame  jsonData:" + jsonData + " url:" + url);
	}

	public void Register(string user, Dictionary<string, string> context){
		// Dictionary.Add throws if context already holds a user key, so a dictionary reused for a
		// second report must not keep the key added here.
		context.Add("user", user);
		string jsonData = ToURLString(context);
		HttpHelper.SendRequest1(jsonData, REGISTER_URL);
		App.logManager.Info("SLCQ Register  jsonData:" + jsonData + " url:" + REGISTER_URL);
	}

	public void Login(string user, Dictionary<string, string> context){
		context.Add("user", user);
		string jsonData = ToURLString(context);
		HttpHelper.SendRequest1(jsonData, LOGIN_URL);
		App.logManager.Info("SLCQ Login  jsonData:" + jsonData + " url:" + LOGIN_URL);
	}


	public void Pay(string user, Dictionary<string, string> context){
		context.Add("user", user);
		string jsonData = ToURLString(context);
		HttpHelper.SendRequest1(jsonData, PAY_URL);
		App.logManager.Info("SLCQ Pay  jsonData:" + jsonData + " url:" + PAY_URL);
	}

	public void Logout(Dictionary<string, string> context){
		string jsonData = ToURLString(context);
		HttpHelper.SendRequest1(jsonData, LOGOUT_URL);
		App.logManager.Info("SLCQ Logout  jsonData:" + jsonData + " url:" + LOGOUT_URL);
	}
	
	public void CustomEventNEW(string user, string customEvent, Dictionary<string, string> context){
		// A null or empty user is left out of the body rather than sent as an empty value.
		if(!string.IsNullOrEmpty(user))
		{
			context.Add("user", user);
		}
		// The event becomes the conversion step id: for customEvent "levelup" the body carries
		// stepnumid=custom:levelup.
		string eventName= "custom:" + customEvent;
		ConverstepNEW(channelId,eventName,context);
	}
	
	void LoginNEW(string context){
		string url = LOGIN_URL;
		HttpHelper.SendRequest1(context, url);
		App.logManager.Info("SLCQ Login  jsonData:" + context + " url:" + url);
	}

	void ConverstepNEW( string context){
		string url = CONVERSTEP_URL;
		HttpHelper.SendRequest1(context, url);
	}
	
	private void SDKStartNew( string context){
		string url = SDKSTART_URL;
		HttpHelper.SendRequest1(context, url);
		App.logManager.Info("SLCQ SDKStart  jsonData:" + context + " url:" + url);
	}
		
	/// <summary>
	/// The body's appid is the one stored by Init, added by ToURLString.
	/// </summary>
	public void LoginNEW(string appid,string platid,string user,Dictionary<string, string> context)
	{
		context.Add("user", user);
		string JsonStr = ToURLString(context);
		LoginNEW(JsonStr);
	}
	
	public void ConverstepNEW(string platid,string stepnumid,Dictionary<string, string> context)
	{
		context.Add("stepnumid", stepnumid);
		string jsonStr = ToURLString(context);
		ConverstepNEW(jsonStr);
		App.logManager.Info("SLCQ Converstep  jsonData:" + jsonStr+" stepnumid: "+stepnumid);
	}
	public void SDKStartNEW(string appid,string platid,Dictionary<string, string> context)
	{
		string jsonStr = ToURLString(context);
		SDKStartNew(jsonStr);
	}


	/// <summary>
	/// Writes appid first, then each context pair in the dictionary's enumeration order, each
	/// followed by '&amp;', and strips the final '&amp;'. Values are inserted verbatim, and null or
	/// empty ones yield key= with nothing after. For appId 7 and context {a:1, b:""} it builds
	/// appid=7&amp;a=1&amp;b=&amp; and returns appid=7&amp;a=1&amp;b=. An empty context still
	/// yields appid=7.
	/// </summary>
	private string ToURLString(Dictionary<string, string> context){
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("appid={0}", appId).Append("&");
		foreach(var kv in context){
			if(string.IsNullOrEmpty(kv.Value)){
				sb.AppendFormat("{0}={1}", kv.Key, string.Empty).Append("&");
			}
			else{
				sb.AppendFormat("{0}={1}", kv.Key, kv.Value).Append("&");
			}
		}
		string url = sb.ToString();
		url = url.Substring(0, url.Length - 1);
		return url;
	}
}
