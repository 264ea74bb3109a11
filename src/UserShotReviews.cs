/*
 * Pairs recorded shots, reusing PlayerSkillDataDB.Shot, with an int user rating, and keeps them as
 * a protobuf-net list of public fields.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels
{
    [ProtoContract]
    public class UserShotReviews
    {
        [ProtoContract]
        public class UserShotReview
        {
            [ProtoMember(1)]
            public PlayerSkillDataDB.Shot shot;

            [ProtoMember(2)]
            public int userRating;
        }


        [ProtoMember(1)]
        public List<UserShotReview> shotReviews;
        
    }
}
