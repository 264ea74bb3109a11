/*
 * Holds the saved A/B test assignments as a protobuf-net message: a list of entries, each pairing
 * a test id string with a variant index.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class ABTestData
    {
        [ProtoContract]
        public class TestData
        {
            [ProtoMember(1)]
            public string id { get; set; }
            [ProtoMember(2)]
            public int variantIndex { get; set; }
        }

        [ProtoMember(1)]
        public List<TestData> tests { get; set; }
    }
}
