// Stand-in for the YunvaIM SDK's ImRecordVolumeNotify: the recording volume notice, its fields read from the parser (JSON here).
using Newtonsoft.Json;

namespace YunvaIM
{
    public class ImRecordVolumeNotify : YunvaMsgBase
    {
        public int v_volume;

        public ImRecordVolumeNotify(object parser)
        {
            JsonConvert.PopulateObject((string)parser, this);
        }
    }
}
