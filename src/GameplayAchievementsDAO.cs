/*
 * Protobuf wrapper that serializes a list of gameplay achievement records under tag 1.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class GameplayAchievementsDAO
    {
        [ProtoMember(1)]
        public List<GameplayAchievementDAO> achievements { get; set; }
    }
}
