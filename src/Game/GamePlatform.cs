/*
 * Sets up platform reporting at startup. Init copies device details into GlobalSetting, indexes
 * the ChannelInfoCFG table by package name, then starts the tracking SDK and the message-report
 * SDK with keys looked up for Main.AppIdentifier. When the package has no row, lookups log an
 * error and fall back to an empty key or platform ID 1003. LOG_RTCQ_CONVERSTEP sends a step event
 * with a snapshot of device, network and screen details. The first launch on a device also sends a
 * one-time ActiveGame report.
 */
using System.Collections.Generic;
using Framework;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 平台管理是采用逻辑代码统一接口式的，也就是逻辑中约定好了使用，是在逻辑上做统一，而不是底层做统一
    /// 此类用来管理SDK平台，渠道统计，日志上传
    /// </summary>
    public static class GamePlatform
    {
        //平台表
        static Dictionary<string, ChannelInfoCFG> _channelCFGDict = new Dictionary<string, ChannelInfoCFG>();

        /// <summary>
        /// Device fields are filled first because the report dictionaries built below read them.
        /// InitChannels must come before both SDK inits, since they look up the channel index it
        /// builds.
        /// </summary>
        public static void Init()
        {
            GlobalSetting.deviceUniqueIdentifier = SystemInfo.deviceUniqueIdentifier;
            GlobalSetting.deviceModel = SystemInfo.deviceModel;
            GlobalSetting.operatingSystem = SystemInfo.operatingSystem;
            GlobalSetting.deviceID = SystemUtil.GetDeviceID();
            GlobalSetting.deviceType = "2";

            InitChannels();
            InitReyunSDK();
            InitMsgReportSDK();
        }

        /// <summary>
        /// Only empties the channel index; until InitChannels runs again, later lookups log errors
        /// and fall back to their defaults.
        /// </summary>
        public static void Close()
        {
            _channelCFGDict.Clear();
        }

        public static void LOG_RTCQ_CONVERSTEP(string step)
        {
            // A missing channel row gives null here, so platformID keeps the 1003 fallback.
            ChannelInfoCFG channelCFG = GetChannelInfoByAppID(Main.AppIdentifier);
            int platformID = 1003;
            if (channelCFG != null)
            {
                platformID = channelCFG.PlatformID;
            }

            // Each key appears once; Dictionary.Add throws on a repeated key, so any new field
            // needs a distinct name.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("platid",  platformID.ToString());
            dic.Add("deviceid", GlobalSetting.deviceID);
            dic.Add("channelid", "unknown");
            dic.Add("package", Main.AppIdentifier);
            dic.Add("user", string.Empty);
            dic.Add("roleid", string.Empty);
            dic.Add("rolelevel", string.Empty);
            dic.Add("serverid", string.Empty);
            dic.Add("op", SystemUtil.GetOperatorName());
            dic.Add("network", SystemUtil.GetNetworkType());
            dic.Add("os", SystemInfo.operatingSystem);
            dic.Add("version", GlobalSetting.packageVersion);
            dic.Add("devicetype", GlobalSetting.deviceType);
            dic.Add("device", GlobalSetting.deviceModel);
            dic.Add("memorySize", SystemInfo.systemMemorySize.ToString());
            dic.Add("screenwidth", Screen.width.ToString());
            dic.Add("screenhight", Screen.height.ToString());
            dic.Add("resolution", Screen.currentResolution.width + "*" + Screen.currentResolution.height);
            dic.Add("cpuhardware", SystemUtil.GetCpu());
            dic.Add("density", Screen.dpi.ToString());
            // The boolean is sent as "1" or "0".
            int isJailbreak = SystemUtil.GetIsjailbreak() ? 1 : 0;
            dic.Add("isjailbreak", isJailbreak.ToString());
            dic.Add("cpuusage", SystemUtil.GetCpuUsage().ToString());
            dic.Add("memoryusage", SystemUtil.GetMemoryUsage().ToString());
            dic.Add("code", SystemUtil.GetIdfa());
            dic.Add("idfv", SystemUtil.GetIdfv());
            dic.Add("ryosversion", SystemInfo.operatingSystem);
            MsgReportSDK.Instance.ConverstepNEW(platformID.ToString(), step, dic);
        }

        /// <summary>
        /// 初始化&唤醒_热云
        /// </summary>
        public static void InitReyunSDK()
        {
            // With no channel row, the SDK is initialised with an empty app key.
            Tracking.Instance.init(GetReyunAppID(Main.AppIdentifier), Main.AppIdentifier);
        }

        /// <summary>
        /// 日志SDK
        /// </summary>
        public static void InitMsgReportSDK()
        {
            ChannelInfoCFG channelCFG = GetChannelInfoByAppID(Main.AppIdentifier);
            int platformID = 1003;
            if (channelCFG != null)
            {
                platformID = channelCFG.PlatformID;
            }

            string msgReportAppID = GetMsgReportAppID(Main.AppIdentifier);
            MsgReportSDK.Instance.Init(msgReportAppID, platformID.ToString());

            //当第一次激活游戏时，发送ActiveGame
            if (!PlayerPrefs.HasKey("ActiveGame"))
            {
                // Fields of the one-time activation report; here channelid carries the app
                // identifier.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("platid", platformID.ToString());
                dic.Add("deviceid", GlobalSetting.deviceID);
                dic.Add("channelid", Main.AppIdentifier);
                dic.Add("op", SystemUtil.GetOperatorName());
                dic.Add("network", SystemUtil.GetNetworkType());
                dic.Add("os", SystemInfo.operatingSystem);
                dic.Add("version", "unknow_version");
                dic.Add("devicetype", GlobalSetting.deviceType);
                dic.Add("device", GlobalSetting.deviceModel);
                dic.Add("appversion", GlobalSetting.version);
                dic.Add("memorySize", SystemInfo.systemMemorySize.ToString());
                MsgReportSDK.Instance.ActiveGame(dic);

                // Written after the report is sent, so later launches on this device find the key
                // and skip the block; deleting the key makes the report go out again.
                PlayerPrefs.SetInt("ActiveGame", 1);
            }
        }

        #region 渠道配置相关方法
        /// <summary>
        /// Indexes ChannelInfoCFG rows by PackageName; when two rows share a package name, the
        /// first one enumerated is kept. Needs the table that GameEngine.InitLocalTables registers.
        /// </summary>
        public static void InitChannels()
        {
            Dictionary<int, ITxtDataTable> dic = App.tableManager.GetTxtDataTables("ChannelInfoCFG");
            foreach (var item in dic)
            {
                ChannelInfoCFG cfg = item.Value as ChannelInfoCFG;
                if (_channelCFGDict.ContainsKey(cfg.PackageName) == false)
                {
                    _channelCFGDict.Add(cfg.PackageName, cfg);
                }
            }
        }

        /// <summary>
        /// Returns the row whose PackageName equals gameAppID, or else logs an error and returns
        /// null, so callers must null-check.
        /// </summary>
        public static ChannelInfoCFG GetChannelInfoByAppID(string gameAppID)
        {
            ChannelInfoCFG channel = default(ChannelInfoCFG);
            if (_channelCFGDict.TryGetValue(gameAppID, out channel) == true)
            {
                return channel;
            }

            Debug.LogError("无法获取对应的渠道表配置文件, GameAppID: " + gameAppID);
            return channel;
        }

        /// <summary>
        /// Returns the row's ReAppKey, or an empty string when there is no row; in that case both
        /// this method and the lookup log an error.
        /// </summary>
        public static string GetReyunAppID(string gameAppID)
        {
            ChannelInfoCFG channel = GetChannelInfoByAppID(gameAppID);
            if (channel != null)
            {
                return channel.ReAppKey;
            }

            Debug.LogError("无法获取对应渠道的热云SDK GameAppID：" + gameAppID);
            return string.Empty;
        }

        /// <summary>
        /// Same lookup as GetReyunAppID, but returns MsgReportAppID.
        /// </summary>
        public static string GetMsgReportAppID(string gameAppID)
        {
            ChannelInfoCFG channel = GetChannelInfoByAppID(gameAppID);
            if (channel != null)
            {
                return channel.MsgReportAppID;
            }

            Debug.LogError("无法获取对应渠道的MsgReportSDK GameAppID：" + gameAppID);
            return string.Empty;
        }
        #endregion
    }
}
