/*
 * Keeps the state behind an app-rating prompt as one protobuf-net message: when the prompt was
 * last shown, counters of games and stages since then, how often it appeared, and the user's
 * answers.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class AppRateDAO
    {
        [ProtoMember(1)]
        public long timestampWhenAskedForRate { get; set; }
        [ProtoMember(2)]
        public int playerGamesSinceLastRate { get; set; }
        [ProtoMember(3)]
        public int timesRateShown { get; set; }
        [ProtoMember(4)]
        public bool isUserEnjoying { get; set; }
        [ProtoMember(5)]
        public bool userRatedApp { get; set; }
        [ProtoMember(6)]
        public int stagesPassedSinceLastRate { get; set; }
        [ProtoMember(7)]
        public int multiplayerGamesSinceLastRate { get; set; }
    }
}
