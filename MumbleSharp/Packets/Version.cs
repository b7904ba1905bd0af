namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class Version : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// protobuf-net matches the ShouldSerialize and Reset methods to the member by exact name.
    /// Renaming version means renaming ShouldSerializeversion and Resetversion to match.
    /// </summary>
    private uint? __pbn__version;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint version
    {
      // Reads 0 when unset. Check ShouldSerializeversion to know whether a value was sent.
      get { return __pbn__version ?? default(uint); }
      set { __pbn__version = value; }
    }
    /// <summary>Gets a value indicating whether the 'version' field is set</summary>
    public bool ShouldSerializeversion() => __pbn__version != null;
    /// <summary>Resets the value of the 'version' field</summary>
    public void Resetversion() => __pbn__version = null;
    
    /// <summary>
    /// Release, Os and OsVersion each return "" when unset. Check the matching ShouldSerialize
    /// method to tell an absent field from an empty one.
    /// </summary>
    private string __pbn__Release;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"release", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Release
    {
      get { return __pbn__Release ?? ""; }
      set { __pbn__Release = value; }
    }
    /// <summary>Gets a value indicating whether the 'release' field is set</summary>
    public bool ShouldSerializeRelease() => __pbn__Release != null;
    /// <summary>Resets the value of the 'release' field</summary>
    public void ResetRelease() => __pbn__Release = null;
    
    private string __pbn__Os;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"os", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Os
    {
      get { return __pbn__Os ?? ""; }
      set { __pbn__Os = value; }
    }
    /// <summary>Gets a value indicating whether the 'os' field is set</summary>
    public bool ShouldSerializeOs() => __pbn__Os != null;
    /// <summary>Resets the value of the 'os' field</summary>
    public void ResetOs() => __pbn__Os = null;
    
    private string __pbn__OsVersion;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"os_version", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string OsVersion
    {
      get { return __pbn__OsVersion ?? ""; }
      set { __pbn__OsVersion = value; }
    }
    /// <summary>Gets a value indicating whether the 'os_version' field is set</summary>
    public bool ShouldSerializeOsVersion() => __pbn__OsVersion != null;
    /// <summary>Resets the value of the 'os_version' field</summary>
    public void ResetOsVersion() => __pbn__OsVersion = null;
  }
}
