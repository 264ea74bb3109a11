/*
 * Records career progress as a list of stages, each with a name, game counts, a last-played time
 * and a list of sub-stages holding player and opponent scores plus a nested score record. Stage
 * mixes public fields and properties; protobuf-net serializes both because each one carries a
 * ProtoMember tag.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class CareerProgressDAO
    {
        [ProtoContract]
        public class SubStage
        {
            [ProtoContract]
            public class Score
            {
                [ProtoMember(1)]
                public int score1 { get; set; }
                [ProtoMember(2)]
                public int score2 { get; set; }
            }
            [ProtoMember(1)]
            public int playerScore { get; set; }
            [ProtoMember(2)]
            public int opponentScore { get; set; }
            [ProtoMember(3)]
            public PlayerProgressScoreDAO p1Score { get; set; }
        }

        [ProtoContract]
        public class Stage
        {
            /// <summary>
            /// Tags 3 to 6 continue after the property tags 1 and 2 below; the numbers, not the
            /// declaration order, identify each value on the wire.
            /// </summary>
            [ProtoMember(3)]
            public int playedGames;
            [ProtoMember(4)]
            public int wonGames;
            [ProtoMember(5)]
            public long lastPlayedTime;
            [ProtoMember(6)]
            public int maxWonGames;

            [ProtoMember(1)]
            public List<SubStage> subStages { get; set; }
            [ProtoMember(2)]
            public string name { get; set; }
        }

        [ProtoMember(1)]
        public List<Stage> stageProgress { get; set; }
    }
}
