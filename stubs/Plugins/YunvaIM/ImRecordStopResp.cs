// Stand-in for the YunvaIM SDK's ImRecordStopResp: the answer to a stopped recording (time in ms), its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImRecordStopResp : YunvaMsgBase
    {
        public uint time;
        public string strfilepath;
        public int result;
        public string msg;

        public ImRecordStopResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
