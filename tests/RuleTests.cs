using System.IO;
using ProtoBuf;
using ProtoModels.Snooker;
using Xunit;
using static ProtoModels.MultiplayerRoomsData.MultiplayerRoomData.RoomSponsorship;

namespace ProtoModels.Tests
{
    /// <summary>
    /// The behaviours that the comments in src/ state and that every record rests on.
    /// </summary>
    public class RuleTests
    {
        static string Resaved<T>(string hex) => Saved.Hex(Saved.Load<T>(hex));

        [Fact]
        public void ExtensibleTypesKeepUnknownFields()
        {
            // Each input holds one known field and then tag 20 (key A0 01), which no type declares.
            Assert.Equal("0A026964A00107", Resaved<Pid>("0A026964A00107"));
            Assert.Equal("1001A00107", Resaved<LeaderboardUpdateResponse>("1001A00107"));
            Assert.Equal("0D0000803FA00107", Resaved<InternalVector2>("0D0000803FA00107"));
            Assert.Equal("150000803FA00107", Resaved<InternalVector3>("150000803FA00107"));
            Assert.Equal("250000803FA00107", Resaved<InternalVector4>("250000803FA00107"));
            Assert.Equal("0D0000803FA00107", Resaved<InternalColor>("0D0000803FA00107"));
        }

        [Fact]
        public void MergingIntoLeaderboardsAddsToTheEntriesHeld()
        {
            var response = Saved.Load<LeaderboardUpdateResponse>("0A00");
            Serializer.Merge(new MemoryStream(new byte[] { 0x0A, 0x00, 0x0A, 0x00 }), response);
            Assert.Equal(3, response.leaderboards.Count);
        }

        [Fact]
        public void EnumsAreSavedAsTheirNumbers()
        {
            Assert.Equal("1802", Saved.Hex(new ANNComitee.ANNData.ANNLayerData.ANNNodeData { nodeType = ANNComitee.ANNData.ANNLayerData.ANNNodeData.ANNNodeType.ReLU }));
            Assert.Equal("0802", Saved.Hex(new Sponsorship.Task { type = Sponsorship.Task.Type.Trickshot }));
            Assert.Equal("0801", Saved.Hex(new Sponsorship.Reward { type = Sponsorship.Reward.Type.ggdollars }));
        }

        [Fact]
        public void DefaultsAreNotWritten()
        {
            Assert.Empty(Saved.Bytes(new AppRateDAO()));
            // x equals its DefaultValue 0 and is left out; w = 2f is tag 4, fixed32.
            Assert.Equal("2500000040", Saved.Hex(new InternalVector4 { x = 0, w = 2 }));
            Assert.Null(Saved.RoundTrip(new MailMessages { messages = [] }).messages);
        }
    }
}
