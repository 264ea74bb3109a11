/*
 * Protobuf contract for one named achievement's step counters and completion count; the numbered
 * tags, not the property names, identify fields in stored data.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class AchivementDAO
    {
        [ProtoMember(1)]
        public int numStepsCompleted { get; set; }
        [ProtoMember(2)]
        public int numStepsReported { get; set; }
        [ProtoMember(3)]
        public string name { get; set; }
        [ProtoMember(4)]
        public int numStepsSync { get; set; }
        [ProtoMember(5)]
        public int numTimesCompleted { get; set; }
    }
}
