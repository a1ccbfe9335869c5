// Stand-in for the YunvaIM SDK's ImThirdLoginResp: the login answer, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImThirdLoginResp : YunvaMsgBase
    {
        public int result;
        public string nickName;
        public string userId;
        public string msg;

        public ImThirdLoginResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
