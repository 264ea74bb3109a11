/*
 * Tracks the player's results for online challenges as a list of entries, each identified by a
 * challenge id string. Each entry mixes local results (stars, points, time, best position), play
 * statistics borrowed from CareerScoreDAO.StageStats, a nested
 * UserChallengeDetails.UserChallengeBody under tag 11, and like, rating and download flags.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class OnlineChallengesDAO
    {
        [ProtoContract]
        public class StageData
        {
            [ProtoMember(1)]
            public string challengeId { get; set; }
            /// <summary>
            /// Tags 2 and 9 are not assigned in this class; giving them later to a value of another
            /// type would clash with any data already written under those tags.
            /// </summary>
            [ProtoMember(3)]
            public int stars { get; set; }
            [ProtoMember(4)]
            public long firstPlayedTimestamp { get; set; }
            [ProtoMember(5)]
            public int points { get; set; }
            [ProtoMember(6)]
            public float secondsPlayed { get; set; }
            [ProtoMember(7)]
            public int bestPosition { get; set; }
            [ProtoMember(8)]
            public bool isBestPositionSet { get; set; }
            [ProtoMember(10)]
            public CareerScoreDAO.StageStats stats { get; set; }
            [ProtoMember(11)]
            public UserChallengeDetails.UserChallengeBody serverChallenge { get; set; }
            [ProtoMember(12)]
            public long lastPlayedTimestamp { get; set; }
            [ProtoMember(13)]
            public bool isLiked { get; set; }
            [ProtoMember(14)]
            public bool isRated { get; set; }
            [ProtoMember(15)]
            public int rating { get; set; }
            [ProtoMember(16)]
            public bool isDownloadIncrementSent { get; set; }
        }

        [ProtoMember(1)]
        public List<StageData> challenges { get; set; }
    }
}
