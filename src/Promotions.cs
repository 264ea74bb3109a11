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
            public String ids;
            public long timestamp;
        }

        /// <summary>
        /// An empty or null list reads back as null after deserialising.
        /// </summary>
        [ProtoMember(1)]
        public List<Promotion> promotions;
    }
}
