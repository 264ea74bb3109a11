/*
 * Persists a single string, lastKnownPid, as protobuf-net field 1.
 */
using System;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class RequestsBackendStorage
    {
        [ProtoMember(1)]
        public String lastKnownPid { get; set; }
    }
}
