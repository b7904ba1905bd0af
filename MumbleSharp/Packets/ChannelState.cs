namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class ChannelState : global::ProtoBuf.IExtensible
  {
    public ChannelState() {}
    
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Reads 0 when unset, and 0 can also be a value that was sent. Use ShouldSerializeChannelId to
    /// know whether the message carried it.
    /// </summary>
    private uint? __pbn__ChannelId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ChannelId
    {
      get { return __pbn__ChannelId ?? default(uint); }
      // Assigning any value, 0 included, marks the field as set so it will be serialized. Only
      // ResetChannelId clears it.
      set { __pbn__ChannelId = value; }
    }
    /// <summary>Gets a value indicating whether the 'channel_id' field is set</summary>
    public bool ShouldSerializeChannelId() => __pbn__ChannelId != null;
    /// <summary>Resets the value of the 'channel_id' field</summary>
    public void ResetChannelId() => __pbn__ChannelId = null;
    
    private uint? __pbn__Parent;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"parent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Parent
    {
      get { return __pbn__Parent ?? default(uint); }
      set { __pbn__Parent = value; }
    }
    /// <summary>Gets a value indicating whether the 'parent' field is set</summary>
    public bool ShouldSerializeParent() => __pbn__Parent != null;
    /// <summary>Resets the value of the 'parent' field</summary>
    public void ResetParent() => __pbn__Parent = null;
    
    private string __pbn__Name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Name
    {
      get { return __pbn__Name ?? ""; }
      set { __pbn__Name = value; }
    }
    /// <summary>Gets a value indicating whether the 'name' field is set</summary>
    public bool ShouldSerializeName() => __pbn__Name != null;
    /// <summary>Resets the value of the 'name' field</summary>
    public void ResetName() => __pbn__Name = null;
    
    /// <summary>
    /// Links, LinksAdds and LinksRemoves are separate repeated fields. Each one is null when
    /// absent, and a null array and an empty array both write nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"links", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint[] Links { get; set; }
    
    private string __pbn__Description;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Description
    {
      get { return __pbn__Description ?? ""; }
      set { __pbn__Description = value; }
    }
    /// <summary>Gets a value indicating whether the 'description' field is set</summary>
    public bool ShouldSerializeDescription() => __pbn__Description != null;
    /// <summary>Resets the value of the 'description' field</summary>
    public void ResetDescription() => __pbn__Description = null;

    [global::ProtoBuf.ProtoMember(6, Name=@"links_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint[] LinksAdds { get; set; }
    [global::ProtoBuf.ProtoMember(7, Name=@"links_remove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint[] LinksRemoves { get; set; }
    
    /// <summary>
    /// Reads false when unset. A false that was sent and an absent field differ only through
    /// ShouldSerializeTemporary.
    /// </summary>
    private bool? __pbn__Temporary;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"temporary", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Temporary
    {
      get { return __pbn__Temporary ?? false; }
      set { __pbn__Temporary = value; }
    }
    /// <summary>Gets a value indicating whether the 'temporary' field is set</summary>
    public bool ShouldSerializeTemporary() => __pbn__Temporary != null;
    /// <summary>Resets the value of the 'temporary' field</summary>
    public void ResetTemporary() => __pbn__Temporary = null;
    
    /// <summary>
    /// Varint encoding, so a negative Position takes ten bytes on the wire. It also reads 0 when
    /// unset.
    /// </summary>
    private int? __pbn__Position;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Position
    {
      get { return __pbn__Position ?? default(int); }
      set { __pbn__Position = value; }
    }
    /// <summary>Gets a value indicating whether the 'position' field is set</summary>
    public bool ShouldSerializePosition() => __pbn__Position != null;
    /// <summary>Resets the value of the 'position' field</summary>
    public void ResetPosition() => __pbn__Position = null;
    
    /// <summary>
    /// Unlike the string fields, this getter returns null when unset rather than an empty array.
    /// </summary>
    private byte[] __pbn__DescriptionHash;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"description_hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] DescriptionHash
    {
      get { return __pbn__DescriptionHash; }
      set { __pbn__DescriptionHash = value; }
    }
    /// <summary>Gets a value indicating whether the 'description_hash' field is set</summary>
    public bool ShouldSerializeDescriptionHash() => __pbn__DescriptionHash != null;
    /// <summary>Resets the value of the 'description_hash' field</summary>
    public void ResetDescriptionHash() => __pbn__DescriptionHash = null;
    
    /// <summary>
    /// Reads 0 when unset, so check ShouldSerializeMaxUsers before treating 0 as a value that was
    /// sent.
    /// </summary>
    private uint? __pbn__MaxUsers;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"max_users", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MaxUsers
    {
      get { return __pbn__MaxUsers ?? default(uint); }
      set { __pbn__MaxUsers = value; }
    }
    /// <summary>Gets a value indicating whether the 'max_users' field is set</summary>
    public bool ShouldSerializeMaxUsers() => __pbn__MaxUsers != null;
    /// <summary>Resets the value of the 'max_users' field</summary>
    public void ResetMaxUsers() => __pbn__MaxUsers = null;
  }
}
