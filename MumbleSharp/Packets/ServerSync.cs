namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class ServerSync : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Reads 0 when unset. Check ShouldSerializeSession before relying on the value.
    /// </summary>
    private uint? __pbn__Session;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Session
    {
      get { return __pbn__Session ?? default(uint); }
      set { __pbn__Session = value; }
    }
    /// <summary>Gets a value indicating whether the 'session' field is set</summary>
    public bool ShouldSerializeSession() => __pbn__Session != null;
    /// <summary>Resets the value of the 'session' field</summary>
    public void ResetSession() => __pbn__Session = null;
    
    /// <summary>
    /// Reads 0 when unset, which cannot be told apart from a 0 that was sent without
    /// ShouldSerializeMaxBandwidth.
    /// </summary>
    private uint? __pbn__MaxBandwidth;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"max_bandwidth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint MaxBandwidth
    {
      get { return __pbn__MaxBandwidth ?? default(uint); }
      set { __pbn__MaxBandwidth = value; }
    }
    /// <summary>Gets a value indicating whether the 'max_bandwidth' field is set</summary>
    public bool ShouldSerializeMaxBandwidth() => __pbn__MaxBandwidth != null;
    /// <summary>Resets the value of the 'max_bandwidth' field</summary>
    public void ResetMaxBandwidth() => __pbn__MaxBandwidth = null;
    
    /// <summary>
    /// Returns "" when absent. An empty text that was sent and a missing one differ only through
    /// ShouldSerializeWelcomeText.
    /// </summary>
    private string __pbn__WelcomeText;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"welcome_text", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string WelcomeText
    {
      get { return __pbn__WelcomeText ?? ""; }
      set { __pbn__WelcomeText = value; }
    }
    /// <summary>Gets a value indicating whether the 'welcome_text' field is set</summary>
    public bool ShouldSerializeWelcomeText() => __pbn__WelcomeText != null;
    /// <summary>Resets the value of the 'welcome_text' field</summary>
    public void ResetWelcomeText() => __pbn__WelcomeText = null;
    
    /// <summary>
    /// Unsigned 64-bit varint, so a value with the top bit set takes ten bytes on the wire.
    /// </summary>
    private ulong? __pbn__Permissions;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"permissions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong Permissions
    {
      get { return __pbn__Permissions ?? default(ulong); }
      set { __pbn__Permissions = value; }
    }
    /// <summary>Gets a value indicating whether the 'permissions' field is set</summary>
    public bool ShouldSerializePermissions() => __pbn__Permissions != null;
    /// <summary>Resets the value of the 'permissions' field</summary>
    public void ResetPermissions() => __pbn__Permissions = null;
  }
}
