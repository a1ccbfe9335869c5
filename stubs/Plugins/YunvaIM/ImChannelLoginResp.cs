// Stand-in for the YunvaIM SDK's ImChannelLoginResp: a channel login answer (this stand-in gives none).
namespace YunvaIM
{
    public class ImChannelLoginResp : YunvaMsgBase
    {
        public ImChannelLoginResp(object parser)
        {
        }
    }
}
