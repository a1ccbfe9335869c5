// Stand-in for the YunvaIM SDK's ImUploadFileResp: the upload answer, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImUploadFileResp : YunvaMsgBase
    {
        public int result;
        public string msg;
        public string fileid;
        public string fileurl;
        public int percent;

        public ImUploadFileResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
