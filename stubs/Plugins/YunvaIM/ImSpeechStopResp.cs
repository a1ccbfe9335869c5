// Stand-in for the YunvaIM SDK's ImSpeechStopResp: the speech-to-text answer, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImSpeechStopResp : YunvaMsgBase
    {
        public int result;
        public string text;
        public string url;
        public string msg;

        public ImSpeechStopResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
