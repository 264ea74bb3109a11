/*
 * Logs played matches as a protobuf-net list, with each entry holding an opponent id, a currency
 * amount, a won flag, the time played and a room number. Nothing here caps or orders the list.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class PlayedGamesTracker
    {
        [ProtoContract]
        public class PlayedGame
        {
            [ProtoMember(1)]
            public string opponentId { get; set; }
            [ProtoMember(2)]
            public int currency { get; set; }
            [ProtoMember(3)]
            public bool isWon { get; set; }
            [ProtoMember(4)]
            public long timePlayed { get; set; }
            [ProtoMember(5)]
            public int room { get; set; }
        }

        [ProtoMember(1)]
        public List<PlayedGame> playedGames { get; set; }
    }
}
