// Stand-in for the YunvaIM SDK's ImRecordFinishPlayResp: the notice that a playback finished, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImRecordFinishPlayResp : YunvaMsgBase
    {
        public uint result;

        public ImRecordFinishPlayResp(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
