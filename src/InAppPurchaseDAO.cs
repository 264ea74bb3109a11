/*
 * Protobuf contract for a purchase record, holding a coin amount, a purchased flag, a product id,
 * a long time value, receipt text and a tag string.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class InAppPurchaseDAO
    {
        [ProtoMember(1)]
        public int coins { get; set; }
        [ProtoMember(2)]
        public bool purchasedSomething { get; set; }
        [ProtoMember(3)]
        public string productId { get; set; }
        [ProtoMember(4)]
        public long timeUtc { get; set; }
        [ProtoMember(5)]
        public string receipt { get; set; }
        [ProtoMember(6)]
        public string tag { get; set; }
    }
}
