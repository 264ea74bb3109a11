/*
 * A protobuf-net contract class with no members, so it saves nothing.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class Training
    {
    }
}
