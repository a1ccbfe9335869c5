// Stand-in for the YunvaIM SDK's ProtocolEnum: the ids of the answers and notices the game reads.
namespace YunvaIM
{
    public enum ProtocolEnum
    {
        IM_LOGIN_RESP = 1,
        IM_RECORD_STOP_RESP = 2,
        IM_SPEECH_STOP_RESP = 3,
        IM_RECORD_FINISH_PLAY_NOTIFY = 4,
        IM_NET_STATE_NOTIFY = 5,
        IM_RECORD_VOLUME_NOTIFY = 6,
        IM_RECONNECTION_NOTIFY = 7,
        IM_UPLOAD_FILE_RESP = 8,
        IM_DOWNlOAD_FILE_RESP = 9,
        IM_PLAY_PERCENT_NOTIFY = 10,
        IM_GET_THIRD_BIND_INFO_RESP = 11,
        IM_CHANNEL_LOGIN_RESP = 12
    }
}
