/*
 * Holds career scores for protobuf-net storage in several parallel views: a flat list of stage
 * scores, a section to room to stage tree of pass flags, score lists grouped under a name, and
 * variant choices per stage. Each stage score bundles stars, points, time played, best position,
 * challenge progress and play statistics. StageChallenge is reused by the online event records and
 * StageStats by the online challenge records, so changing their tags changes those messages as
 * well. No code here keeps the views consistent with one another.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class CareerScoreDAO
    {
        [ProtoContract]
        public class StageData
        {
            /// <summary>
            /// Each id has a string form and an int form; both are stored, and nothing here ties
            /// one to the other.
            /// </summary>
            [ProtoMember(1)]
            public string idString { get; set; }
            [ProtoMember(2)]
            public int idInt { get; set; }

            [ProtoMember(3)]
            public bool isPassed { get; set; }
        }

        [ProtoContract]
        public class SectionRoomData
        {
            [ProtoMember(1)]
            public string idString { get; set; }
            [ProtoMember(2)]
            public int idInt { get; set; }

            [ProtoMember(3)]
            public List<StageData> stageData { get; set; }
        }

        [ProtoContract]
        public class SectionData
        {
            [ProtoMember(1)]
            public string idString { get; set; }
            [ProtoMember(2)]
            public int idInt { get; set; }

            [ProtoMember(3)]
            public List<SectionRoomData> sectionRooms { get; set; }
        }

        [ProtoContract]
        public class StageChallenge
        {
            [ProtoMember(1)]
            public string id { get; set; }
            [ProtoMember(2)]
            public bool isCompleted { get; set; }
            [ProtoMember(3)]
            public int progressInt { get; set; }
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
        public class StageScore
        {
            [ProtoMember(1)]
            public string name { get; set; }
            [ProtoMember(2)]
            public float score { get; set; }
            [ProtoMember(3)]
            public int stars { get; set; }
            [ProtoMember(4)]
            public long timestamp { get; set; }
            [ProtoMember(5)]
            public int points { get; set; }
            [ProtoMember(6)]
            public float secondsPlayed { get; set; }
            /// <summary>
            /// isBestPositionSet tells a real position apart from the 0 that an absent bestPosition
            /// field reads back as.
            /// </summary>
            [ProtoMember(7)]
            public int bestPosition { get; set; }
            [ProtoMember(8)]
            public bool isBestPositionSet { get; set; }
            [ProtoMember(9)]
            public List<StageChallenge> challenges { get; set; }
            [ProtoMember(10)]
            public StageStats stats { get; set; }
            [ProtoMember(11)]
            public int stars2 { get; set; }
            [ProtoMember(12)]
            public int boxesWon { get; set; }
        
        }

        [ProtoContract]
        public class ProgressForName
        {
            [ProtoMember(1)]
            public string name { get; set; }
            [ProtoMember(2)]
            public List<StageScore> stageScores { get; set; }
        }

        [ProtoContract]
        public class VariantStages
        {
            /// <summary>
            /// StageOption repeats the first three tags of Stage, so an option and a stage carry
            /// the same variant choice fields; Stage adds its option list under tag 4.
            /// </summary>
            [ProtoContract]
            public class StageOption
            {
                [ProtoMember(1)]
                public int chosenVariant { get; set; }
                [ProtoMember(2)]
                public int index { get; set; }
                [ProtoMember(3)]
                public bool isVariantChosen { get; set; }
            }

            [ProtoContract]
            public class Stage
            {
                [ProtoMember(1)]
                public int chosenVariant { get; set; }
                [ProtoMember(2)]
                public int index { get; set; }
                [ProtoMember(3)]
                public bool isVariantChosen { get; set; }
                [ProtoMember(4)]
                public List<StageOption> options { get; set; }
            }

            [ProtoMember(1)]
            public int maxStageReached { get; set; }
            [ProtoMember(2)]
            public List<Stage> stages { get; set; }
        }

        /// <summary>
        /// An empty list writes nothing, so after loading, this list and the other lists may be
        /// null rather than empty.
        /// </summary>
        [ProtoMember(1)]
        public List<StageScore> stageScores { get; set; }
        /// <summary>
        /// A public field rather than a property, yet it is still serialized under tag 2 like the
        /// properties around it.
        /// </summary>
        [ProtoMember(2)]
        public int maxStageReached;

        [ProtoMember(3)]
        public List<SectionData> sections { get; set; }

        [ProtoMember(4)]
        public List<ProgressForName> stageScoresForName { get; set; }

        [ProtoMember(5)]
        public VariantStages variantStages { get; set; }
    }
}
