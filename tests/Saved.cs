using System;
using System.IO;
using ProtoBuf;

namespace ProtoModels.Tests
{
    /// <summary>
    /// Saves and loads records through ProtoBuf.Serializer, as a caller of the library does.
    /// </summary>
    static class Saved
    {
        public static byte[] Bytes<T>(T record)
        {
            var stream = new MemoryStream();
            Serializer.Serialize(stream, record);
            return stream.ToArray();
        }

        public static string Hex<T>(T record) => Convert.ToHexString(Bytes(record));

        public static T Load<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));

        public static T Load<T>(string hex) => Load<T>(Convert.FromHexString(hex));

        public static T RoundTrip<T>(T record) => Load<T>(Bytes(record));
    }
}
