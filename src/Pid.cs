/*
 * Protobuf-net message wrapping one required string identifier, serialized as field 1.
 */
using ProtoBuf;
namespace ProtoModels
{
  [ProtoContract(Name=@"Pid")]
  public class Pid : IExtensible
  {
    private string _pid;

    public Pid() {}
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.Default)]
    public string pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    /// <summary>
    /// Keeps fields this contract doesn't declare, so they are written out again on
    /// reserialization.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
