/*
 * Protobuf-net message for a leaderboard update reply: a list of user challenge leaderboards, an
 * integer response code and a flag for whether a replay should be uploaded. Each property is
 * backed by a private field, and any unknown fields found while reading are kept in the extension
 * object.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace ProtoModels
{
  [ProtoContract(Name=@"LeaderboardUpdateResponse")]
  public class LeaderboardUpdateResponse : IExtensible
  {
    private int _responseCode;
    private bool _shouldUploadReplay;
    /// <summary>
    /// The list is created once and has no setter, so the deserializer adds field 1 entries to this
    /// instance and callers must fill it in place.
    /// </summary>
    private readonly List<UserChallengeDetails.userchallengeleaderboard> _leaderboards = new List<UserChallengeDetails.userchallengeleaderboard>();
    
    public LeaderboardUpdateResponse() {}
    private IExtension extensionObject;


    [ProtoMember(1, Name=@"leaderboards", DataFormat = DataFormat.Default)]
    public List<UserChallengeDetails.userchallengeleaderboard> leaderboards
    {
      get { return _leaderboards; }
    }
    
    /// <summary>
    /// A code of 0 counts as the default, so it is not written out, and a message without field 2
    /// reads back as 0.
    /// </summary>
    [DefaultValue(0)]
    [ProtoMember(2, IsRequired = false, Name=@"responseCode", DataFormat = DataFormat.TwosComplement)]
    public int responseCode
    {
      get { return _responseCode; }
      set { _responseCode = value; }
    }
    
    [DefaultValue(false)]
    [ProtoMember(3, IsRequired = false, Name=@"shouldUploadReplay", DataFormat = DataFormat.Default)]
    public bool shouldUploadReplay
    {
      get { return _shouldUploadReplay; }
      set { _shouldUploadReplay = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
