using Framework;
using UnityEngine;

public static class GameWebConfig
{
	public static string PlatformName
	{ 
		get
		{
			string s = "android";
#if UNITY_IPHONE
			s="ios";
#endif
			return s; 
		}
	}
	public static string ResPackageName { get { return string.Format("{0}/package", PlatformName); } }
	public static string ResPatchName { get { return string.Format("{0}/patch", PlatformName); } }
    

	
	public static string ConfigJsonName = "config.json";
	public static string ConfigJsonPath { get { return ConfigJsonURL; } }
	public static string ConfigJsonURL { get { return string.Format("{0}", ConfigDomainURL); } }
	public static string ResDomainURL;
	public static string ConfigDomainURL { get { return string.Format("http://app.config-host.example/mg/Config?pack={0}&dev=2&deviceid={1}", Application.identifier, Framework.GlobalSetting.deviceID); } }

	public static string FileListPath = "files.txt";
	public static string InitZipPath = "init.zip";
	public static string VersionFilePath = "v.txt";

    public static void Init()
    {
    }
}
