/*
 * Protobuf contract that pairs two lead objects under tags 1 and 3 with an acknowledgement flag at
 * tag 2.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class WinningsDAO
    {
        [ProtoMember(1)]
        public Lead winningsLead { get; set; }
        [ProtoMember(2)]
        public bool ackReceived { get; set; }
        [ProtoMember(3)]
        public CombinationLeads combWinningsLead { get; set; }
    }
}
