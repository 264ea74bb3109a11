/*
 * Stores a session number and a list of timestamped events whose payload is kept as a JSON string,
 * so the message schema does not change with the event contents.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class EventLog
    {
        [ProtoContract]
        public class Event
        {
            [ProtoMember(1)]
            public long time { get; set; }
            [ProtoMember(2)]
            public string dataJSON { get; set; }
        }

        [ProtoMember(1)]
        public List<Event> events { get; set; }

        [ProtoMember(2)]
        public int sessionNum { get; set; }
    }
}
