/*
 * Stores recorded shots for protobuf-net, each with positions of a pocket opening, cue and object,
 * two pocket distances, a pocket forward vector and an id. Positions use the Vector3 class
 * declared here, a plain three-float contract, and UserShotReviews embeds Shot.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class PlayerSkillDataDB
    {
        [ProtoContract]
        public class Vector3
        {
            /// <summary>
            /// These floats use protobuf-net's default float encoding, which is also four fixed
            /// bytes, so only a zero component is skipped.
            /// </summary>
            [ProtoMember(1)]
            public float x { get; set; }
            [ProtoMember(2)]
            public float y { get; set; }
            [ProtoMember(3)]
            public float z { get; set; }
        }

        [ProtoContract]
        public class Shot
        {
            [ProtoMember(1)]
            public Vector3 pocketOpeningPosition { get; set; }
            [ProtoMember(2)]
            public Vector3 cuePosition { get; set; }
            [ProtoMember(3)]
            public Vector3 objectPosition { get; set; }

            [ProtoMember(4)]
            public double pocketOrthoDistance { get; set; }

            [ProtoMember(5)]
            public double visualPocketOrthoDistance { get; set; }

            [ProtoMember(6)]
            public string id { get; set; }

            [ProtoMember(7)]
            public Vector3 pocketFwd { get; set; }
        }

        [ProtoMember(1)]
        public List<Shot> shots { get; set; }

    }
}
