/*
 * Protobuf contract holding a version, a session counter and a long timestamp of the last exit.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class AnalyticsDAO
    {
        [ProtoMember(1)]
        public int version { get; set; }
        [ProtoMember(2)]
        public int sessionNum { get; set; }
        [ProtoMember(3)]
        public long lastTimeWhenExited { get; set; }
    }
}
