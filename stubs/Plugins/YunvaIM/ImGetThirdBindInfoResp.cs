// Stand-in for the YunvaIM SDK's ImGetThirdBindInfoResp: a third-party binding answer (this stand-in gives none).
namespace YunvaIM
{
    public class ImGetThirdBindInfoResp : YunvaMsgBase
    {
        public ImGetThirdBindInfoResp(object parser)
        {
        }
    }
}
