/*
 * Records promotions as a list of entries, each holding an ids string and a timestamp, serialized
 * from public fields rather than properties.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class Promotions
    {
        [ProtoContract]
        public class Promotion
        {
            [ProtoMember(1)]
            public String ids;
            [ProtoMember(2)]
            public long timestamp;
        }

        [ProtoMember(1)]
        public List<Promotion> promotions;
    }
}
