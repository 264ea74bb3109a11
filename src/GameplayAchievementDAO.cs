/*
 * Protobuf contract for one named gameplay achievement, holding a score, the stage last reported
 * and a list of item strings.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class GameplayAchievementDAO
    {
        [ProtoMember(1)]
        public int scoreAchieved { get; set; }
        [ProtoMember(2)]
        public int stageReported { get; set; }
        [ProtoMember(3)]
        public string name { get; set; }
        [ProtoMember(4)]
        public List<string> items { get; set; }
    }
}
