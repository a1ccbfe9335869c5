using System.Runtime.InteropServices;

namespace YunvaIM
{
    //回调类型
    public enum CmdChannel
    {
        Cmd_Channel, //命令回调
        Cmd_Player, //语音回调
        Cmd_File, //文件回调
        Cmd_P2P //P2P消息回调
    }
    /// <summary>
    /// CallBack方法代理
    /// </summary>
    public delegate void Callback<T>(T arg1);
    /// <summary>
    /// CallBack方法代理
    /// </summary>
    [UnmanagedFunctionPointerAttribute(CallingConvention.StdCall)]
    public delegate void YvCallBack(CmdChannel type, uint cmdid, uint parser, uint context);

    /// <summary>
    /// 语言
    /// </summary>
    public enum Yvimspeech_language
    {
        im_speech_zn = 1, //中文
        im_speech_ct = 2, //粤语
        im_speech_en = 3 //英文
    }

    /// <summary>
    /// 日志等级
    /// </summary>
    public enum YvlogLevel
    {
        LOG_LEVEL_OFF = 0,//不启动日志
        LOG_LEVEL_DEBUG=1,//输出调试日志
        LOG_LEVEL_INFO=2,//输出一般提示日志
        LOG_LEVEL_ERROR=3//输出出错日志
    }

    /// <summary>
    /// 转换语言
    /// </summary>
    public enum yvimspeech_outlanguage
    {
        im_speechout_simplified=0,// 返回简体中文
        im_speechout_traditional=1// 返回繁体中文
    }

    /// <summary>
    /// 语音降噪操作
    /// </summary>
    public enum yvspeech
    {
        speech_file = 0, //自行处理语音文件
        speech_file_and_url = 1, //自行处理语音文件并回调url
        speech_url, //回调url地址
        speech_live //实时语音

    }

    // 网络状态
    public enum YvNet
    {
        YvNetDisconnect,    //没有网络
        YvNetConnect        //已经连接到云娃服务器
    }
}
