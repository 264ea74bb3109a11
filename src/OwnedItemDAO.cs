/*
 * Protobuf contract for a named owned item that tracks its purchase time, last check time,
 * remaining time and total duration as long values.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class OwnedItemDAO
    {
        [ProtoMember(1)]
        public string name { get; set; }
        [ProtoMember(2)]
        public long purchaseTime { get; set; }
        [ProtoMember(3)]
        public long lastCheckTime { get; set; }
        [ProtoMember(4)]
        public long timeLeft { get; set; }
        [ProtoMember(5)]
        public long totalDuration { get; set; }
    }
}
