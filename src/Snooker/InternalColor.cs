/*
 * Defines a protobuf-net colour message with four float channels stored as fixed four-byte values,
 * and keeps unrecognized fields through IExtensible so that they survive a load and save.
 */
using System.ComponentModel;
using global::ProtoBuf;

namespace ProtoModels.Snooker
{
  [global::ProtoBuf.ProtoContract(Name=@"InternalColor")]
  public class InternalColor : global::ProtoBuf.IExtensible
  {
    public InternalColor() {}
    
    private float _b = default(float);
    /// <summary>
    /// Tags run b=1, a=2, r=3, g=4 rather than in r, g, b, a order; readers must map channels by
    /// tag or name, and reordering these declarations must keep the numbers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"b", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float b
    {
      get { return _b; }
      set { _b = value; }
    }
    private float _a = default(float);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"a", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float a
    {
      get { return _a; }
      set { _a = value; }
    }
    private float _r = default(float);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"r", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float r
    {
      get { return _r; }
      set { _r = value; }
    }
    private float _g = default(float);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"g", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    [global::System.ComponentModel.DefaultValue(default(float))]
    public float g
    {
      get { return _g; }
      set { _g = value; }
    }
    /// <summary>
    /// Created only when GetExtensionObject is called with createIfMissing true; until then it
    /// stays null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
