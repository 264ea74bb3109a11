/*
 * Nests two field-less protobuf-net contracts, UserChallengeBody and userchallengeleaderboard,
 * inside an empty contract class.
 */
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class UserChallengeDetails
    {
        [ProtoContract]
        public class UserChallengeBody
        {
        }

        [ProtoContract]
        public class userchallengeleaderboard
        {
        }
    }
}
