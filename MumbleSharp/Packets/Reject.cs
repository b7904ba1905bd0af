/*
 * Protobuf-net message pairing a rejection category with a text reason. Each field sits in a
 * backing field that can be null, so the ShouldSerialize methods can tell an unset field from one
 * set to its default, while the public getters hide that difference.
 */
namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class Reject : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Null means the field was never set or was reset; ShouldSerializeType reports this.
    /// </summary>
    private Reject.RejectType? __pbn__Type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Reject.RejectType.None)]
    public Reject.RejectType Type
    {
      // An unset type reads as None, the same as an explicit None, so check ShouldSerializeType to
      // tell them apart.
      get { return __pbn__Type ?? Reject.RejectType.None; }
      set { __pbn__Type = value; }
    }
    /// <summary>Gets a value indicating whether the 'type' field is set</summary>
    public bool ShouldSerializeType() => __pbn__Type != null;
    /// <summary>Resets the value of the 'type' field</summary>
    public void ResetType() => __pbn__Type = null;
    
    private string __pbn__Reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Reason
    {
      get { return __pbn__Reason ?? ""; }
      // Assigning null marks the field unset again, the same as ResetReason.
      set { __pbn__Reason = value; }
    }
    /// <summary>Gets a value indicating whether the 'reason' field is set</summary>
    public bool ShouldSerializeReason() => __pbn__Reason != null;
    /// <summary>Resets the value of the 'reason' field</summary>
    public void ResetReason() => __pbn__Reason = null;
    /// <summary>
    /// Written on the wire as its integer value; None is 0, which matches the value the Type getter
    /// falls back to.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public enum RejectType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"None")]
      None = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WrongVersion")]
      WrongVersion = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"InvalidUsername")]
      InvalidUsername = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WrongUserPW")]
      WrongUserPW = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"WrongServerPW")]
      WrongServerPW = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UsernameInUse")]
      UsernameInUse = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ServerFull")]
      ServerFull = 6,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NoCertificate")]
      NoCertificate = 7,
            
      [global::ProtoBuf.ProtoEnum(Name=@"AuthenticatorFail")]
      AuthenticatorFail = 8,
    }
  }
}
