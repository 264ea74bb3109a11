/*
 * Holds three counters for games played, games won and best break; career sub-stages embed it
 * under tag 3.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class PlayerProgressScoreDAO
    {
        [ProtoMember(1)]
        public int playedGames { get; set; }
        [ProtoMember(2)]
        public int wonGames { get; set; }
        [ProtoMember(3)]
        public int maxBreak { get; set; }
    }
}
