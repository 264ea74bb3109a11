/*
 * A field-less protobuf-net contract; a nested instance loads back as non-null.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class CombinationLeads
    {
    }
}
