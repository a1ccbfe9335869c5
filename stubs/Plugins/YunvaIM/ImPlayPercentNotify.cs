// Stand-in for the YunvaIM SDK's ImPlayPercentNotify: a playback progress notice (this stand-in raises none).
namespace YunvaIM
{
    public class ImPlayPercentNotify : YunvaMsgBase
    {
        public ImPlayPercentNotify(object parser)
        {
        }
    }
}
