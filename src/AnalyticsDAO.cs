using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class AnalyticsDAO
    {
        public int version { get; set; }
        public int sessionNum { get; set; }
        public long lastTimeWhenExited { get; set; }
    }
}
