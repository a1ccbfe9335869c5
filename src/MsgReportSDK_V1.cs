using UnityEngine;
using Framework;
using Newtonsoft.Json;
using System.Text;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;

public class MsgReportSDK_V1
{
	/// <summary>
	/// Base payload. With Newtonsoft's default member naming the JSON keys are appId and context,
	/// and subclasses add their own fields beside them; unset fields are serialized as null.
	/// </summary>
	public class JsData
	{
		public string appId;
		public Dictionary<string, string> context;
	}



	public class JsNormalData : JsData
	{
		public string user;
	}



	public class JsEventData : JsData
	{
		public string user;
		public string customEvent;
	}



	public class JsLoginData : JsData
	{
		public string user;
		public string platid;
	}



	public class JsConverstepData : JsData
	{
		public string platid;
		public string stepnumid;
	}
	public static string DomainURL = "http://report.slcq.example/sdk";
	/// <summary>
	/// A complete address used as is, so unlike the other endpoints it does not follow changes to
	/// DomainURL.
	/// </summary>
	public static string RTCQ_LOGGEDIN_URL = "http://report.rtcq.example/sdk/loggedin";
	private static MsgReportSDK_V1 _instance = null;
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

	public static MsgReportSDK_V1 Instance{
		get{
			if(_instance == null){
				_instance = new MsgReportSDK_V1();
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
		// Unlike MsgReportSDK, the caller's dictionary is not changed: ToJson copies it into a
		// fresh dictionary on the payload.
		string jsonData = ToJson(new JsData{appId = this.appId}, context);
		string url = ACTIVE_GAME_URL;
		HttpHelper.SendRequest1(jsonData, url);
	}

	public void OpenGame(Dictionary<string, string> context, bool isFirst = false){
		string jsonData = ToJson(new JsData{appId = this.appId}, context);
		string url = isFirst ? FIRST_OPEN_GAME_URL : OPEN_GAME_URL;
		HttpHelper.SendRequest1(jsonData, url);
	}

	public void Register(string user, Dictionary<string, string> context){
		string jsonData = ToJson(new JsNormalData{appId = this.appId, user = user}, context);
		HttpHelper.SendRequest1(jsonData, REGISTER_URL);
	}

	public void Login(string user, Dictionary<string, string> context){
		string jsonData = ToJson(new JsNormalData{appId = this.appId, user = user}, context);
		HttpHelper.SendRequest1(jsonData, LOGIN_URL);
	}


	public void Pay(string user, Dictionary<string, string> context){
		string jsonData = ToJson(new JsNormalData{appId = this.appId, user = user}, context);
		HttpHelper.SendRequest1(jsonData, PAY_URL);
	}

	public void Logout(Dictionary<string, string> context){
		string jsonData = ToJson(new JsData{appId = this.appId}, context);
		HttpHelper.SendRequest1(jsonData, LOGOUT_URL);
	}
	
	public void RTCQLogin( string context){
		string url = RTCQ_LOGGEDIN_URL;
		HttpHelper.SendRequest1(context, url);
		App.logManager.Info("RTCQLogin  jsonData:" + context + " url:" + url);
	}

	public void RTCQConverstep( string context){
		string url = CONVERSTEP_URL;
		HttpHelper.SendRequest1(context, url);
		App.logManager.Info("RTCQConverstep  jsonData:" + context + " url:" + url);
	}
	
	public void RTCQLogin(string appid,string platid,string user,Dictionary<string, string> context)
	{
		StringBuilder sb = new StringBuilder();
		// appid and user come from the arguments, not from Init. Values are appended verbatim, and
		// a null value appends nothing after '='. The final '&' is stripped, so appid=5, user=u
		// and {k:v} give appid=5&user=u&k=v.
		sb = sb.Append("appid").Append("=").Append(appid).Append("&");
		sb = sb.Append("user").Append("=").Append(user).Append("&");
		foreach(var kv in context){
			sb = sb.Append(kv.Key).Append("=").Append(kv.Value).Append("&");
		}
		string urlStr = sb.ToString();
		urlStr = urlStr.Substring(0, urlStr.Length - 1);
		RTCQLogin(urlStr);
	}
	
	public void RTCQConverstep(string appid,string platid,string stepnumid,Dictionary<string, string> context)
	{
		StringBuilder sb = new StringBuilder();
		sb = sb.Append("appid").Append("=").Append(appid).Append("&");
		sb = sb.Append("stepnumid").Append("=").Append(stepnumid).Append("&");
		foreach(var kv in context){
			sb = sb.Append(kv.Key).Append("=").Append(kv.Value).Append("&");
		}
		string urlStr = sb.ToString();
		urlStr = urlStr.Substring(0, urlStr.Length - 1);
		RTCQConverstep(urlStr);
	}

	public void CustomEvent(string user, string customEvent, Dictionary<string, string> context){
	    string jsonData = ToJson(new JsEventData{appId = appId, user = user, customEvent = customEvent}, context);
		HttpHelper.SendRequest1(jsonData, EVENT_URL);
	}

	/// <summary>
	/// Keys and Values enumerate in matching order, so pairing them by index rebuilds the same
	/// mapping. jd.context is replaced, so anything it held before is dropped.
	/// </summary>
	public static string ToJson(JsData jd, Dictionary<string, string> context){
		jd.context = new Dictionary<string, string>();
		int count = context.Count;
		List<string> keys = new List<string>(context.Keys);
		List<string> values = new List<string>(context.Values);
		for(int i = 0; i < count; i++){
			jd.context[keys[i]] = values[i];
		}
		
		string json = JsonConvert.SerializeObject(jd);
		
		Regex reg = new Regex(@"(?i)\\[uU]([0-9a-f]{4})");
		string outStr = reg.Replace(json, delegate(Match m) {return ((char)Convert.ToInt32(m.Groups[1].Value,16)).ToString();});
		return outStr;
	}
}
