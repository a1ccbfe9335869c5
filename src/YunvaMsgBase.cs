/*
 * Maps a numeric YunVa command ID to a new message object built from the given parser, turning raw
 * SDK packets into typed messages. GetMsg keeps no state: each call constructs a fresh object and
 * hands the parser to its constructor.
 */
using YunvaIM;

/// <summary>
/// 云娃消息基础类，作为所有消息类的基类存在
/// </summary>
public class YunvaMsgBase
{

    /// <summary>
    /// 通过消息ID获得对应的消息类
    /// </summary>
    /// <param name="CmdId">消息ID</param>
    /// <param name="Parser">消息Proto解析器</param>
    /// <returns>消息类</returns>
    public static YunvaMsgBase GetMsg(uint CmdId, object Parser)
    {
        // CmdId is a uint while each case casts a ProtocolEnum member to int; the constant
        // converts implicitly, so matching is on the numeric value.
        switch (CmdId)
        {

            case (int)ProtocolEnum.IM_LOGIN_RESP:
                return new ImThirdLoginResp(Parser);

            case (int)ProtocolEnum.IM_RECORD_STOP_RESP:
                return new ImRecordStopResp(Parser);

            case (int)ProtocolEnum.IM_SPEECH_STOP_RESP:
                return new ImSpeechStopResp(Parser);

            case (int)ProtocolEnum.IM_RECORD_FINISH_PLAY_NOTIFY:
                return new ImRecordFinishPlayResp(Parser);

            case (int)ProtocolEnum.IM_NET_STATE_NOTIFY:
                return new ImNetStateNotify(Parser);

            case (int)ProtocolEnum.IM_RECORD_VOLUME_NOTIFY:
                return new ImRecordVolumeNotify(Parser);

            case (int)ProtocolEnum.IM_RECONNECTION_NOTIFY:
                return new ImReconnectionNotify(Parser);

            case (int)ProtocolEnum.IM_UPLOAD_FILE_RESP:
                return new ImUploadFileResp(Parser);

            case (int)ProtocolEnum.IM_DOWNlOAD_FILE_RESP:
                return new ImDownLoadFileResp(Parser);

            case (int)ProtocolEnum.IM_PLAY_PERCENT_NOTIFY:
                return new ImPlayPercentNotify(Parser);

            case (int)ProtocolEnum.IM_GET_THIRD_BIND_INFO_RESP:
                return new ImGetThirdBindInfoResp(Parser);

            case (int)ProtocolEnum.IM_CHANNEL_LOGIN_RESP:
                return new ImChannelLoginResp(Parser);
        }
        // Callers must handle null for any ID that has no case above.
        return null;
    }
}
