/*
 * Keeps an inbox as a protobuf-net list of messages, each with a sender, text, an action string, a
 * read flag, and receive and read times.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class MailMessages
    {
        [ProtoContract]
        public class Message
        {
            [ProtoMember(1)]
            public string senderName { get; set; }
            [ProtoMember(2)]
            public string text { get; set; }
            [ProtoMember(3)]
            public bool isRead { get; set; }
            /// <summary>
            /// Both times read back as 0 when they were never assigned, because zero values are
            /// left out on the wire.
            /// </summary>
            [ProtoMember(4)]
            public long timeReceived { get; set; }
            [ProtoMember(5)]
            public long timeRead { get; set; }
            [ProtoMember(6)]
            public string action { get; set; }
        }

        [ProtoMember(1)]
        public List<Message> messages { get; set; }
    }
}
