namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class UserRemove : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Required, so Session is always written, even when 0. It has no presence flag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Session { get; set; }
    
    /// <summary>
    /// Reads 0 when unset. Without ShouldSerializeActor, 0 and absent look the same.
    /// </summary>
    private uint? __pbn__Actor;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"actor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Actor
    {
      get { return __pbn__Actor ?? default(uint); }
      set { __pbn__Actor = value; }
    }
    /// <summary>Gets a value indicating whether the 'actor' field is set</summary>
    public bool ShouldSerializeActor() => __pbn__Actor != null;
    /// <summary>Resets the value of the 'actor' field</summary>
    public void ResetActor() => __pbn__Actor = null;
    
    private string __pbn__Reason;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Reason
    {
      get { return __pbn__Reason ?? ""; }
      set { __pbn__Reason = value; }
    }
    /// <summary>Gets a value indicating whether the 'reason' field is set</summary>
    public bool ShouldSerializeReason() => __pbn__Reason != null;
    /// <summary>Resets the value of the 'reason' field</summary>
    public void ResetReason() => __pbn__Reason = null;
    
    /// <summary>
    /// Reads false when unset. Assigning false still marks the field as set, so it will be written.
    /// </summary>
    private bool? __pbn__Ban;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ban", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Ban
    {
      get { return __pbn__Ban ?? default(bool); }
      set { __pbn__Ban = value; }
    }
    /// <summary>Gets a value indicating whether the 'ban' field is set</summary>
    public bool ShouldSerializeBan() => __pbn__Ban != null;
    /// <summary>Resets the value of the 'ban' field</summary>
    public void ResetBan() => __pbn__Ban = null;
  }
}
