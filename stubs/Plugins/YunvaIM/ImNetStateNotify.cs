// Stand-in for the YunvaIM SDK's ImNetStateNotify: a network state notice (this stand-in raises none).
namespace YunvaIM
{
    public class ImNetStateNotify : YunvaMsgBase
    {
        public ImNetStateNotify(object parser)
        {
        }
    }
}
