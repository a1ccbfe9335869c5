// Stand-in for the YunvaIM SDK's ImReconnectionNotify: a reconnection notice (this stand-in raises none).
namespace YunvaIM
{
    public class ImReconnectionNotify : YunvaMsgBase
    {
        public ImReconnectionNotify(object parser)
        {
        }
    }
}
