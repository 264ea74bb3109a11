/*
 * Stores progress for online events: an id, start and end timestamps, the best score and highest
 * known rank, challenge progress reusing CareerScoreDAO.StageChallenge, play statistics, and a
 * list of player and replay id pairs for likes. OnlineEventsData.StageStats has the same three
 * tagged ints as CareerScoreDAO.StageStats, so each can read the other's bytes, yet they stay
 * separate C# types that cannot be assigned to each other.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class OnlineEventsData
    {
        [ProtoContract]
        public class OnlineEventScore
        {
            /// <summary>
            /// score and score2 are doubles here, unlike the float score of a career stage.
            /// </summary>
            [ProtoMember(1)]
            public double score { get; set; }
            [ProtoMember(2)]
            public double score2 { get; set; }
            [ProtoMember(3)]
            public int stars { get; set; }
        }

        [ProtoContract]
        public class StageStats
        {
            [ProtoMember(1)]
            public int timesPlayed { get; set; }
            [ProtoMember(2)]
            public int timesPlayedSinceScoreIncrease { get; set; }
            [ProtoMember(3)]
            public int totalCashSpent { get; set; }
        }

        [ProtoContract]
        public class LikesData
        {
            [ProtoMember(1)]
            public string playerId { get; set; }
            [ProtoMember(2)]
            public string replayId { get; set; }
        }

        [ProtoContract]
        public class OnlineEventData
        {
            [ProtoMember(1)]
            public string id { get; set; }
            [ProtoMember(2)]
            public int highestKnownRank { get; set; }
            [ProtoMember(3)]
            public List<CareerScoreDAO.StageChallenge> challenges { get; set; }

            [ProtoMember(4)]
            public long startTimestamp { get; set; }
            [ProtoMember(5)]
            public long endTimestamp { get; set; }
            [ProtoMember(6)]
            public OnlineEventScore highestScore { get; set; }
            [ProtoMember(7)]
            public string highestKnownRankName { get; set; }

            /// <summary>
            /// Tags jump from 7 to 10; 8 and 9 are not assigned in this class.
            /// </summary>
            [ProtoMember(10)]
            public StageStats stageStats { get; set; }

            [ProtoMember(11)]
            public List<LikesData> likes { get; set; }
        }

        [ProtoMember(1)]
        public List<OnlineEventData> events { get; set; }
    }
}
