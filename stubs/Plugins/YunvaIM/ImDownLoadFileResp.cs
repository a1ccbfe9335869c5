// Stand-in for the YunvaIM SDK's ImDownLoadFileResp: the download answer, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImDownLoadFileResp : YunvaMsgBase
    {
        public int result;
        public string msg;
        public string filename;
        public string fileid;
        public int percent;

        public ImDownLoadFileResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
