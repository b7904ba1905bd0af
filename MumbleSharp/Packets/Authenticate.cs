namespace MumbleProto
{
  /// <summary>
  /// Each optional field keeps a nullable backing value so that an unset field can be told apart
  /// from one set to its default. The getters hide this and return the default.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Authenticate : global::ProtoBuf.IExtensible
  {
    public Authenticate() {}
    
    /// <summary>
    /// Holds fields whose tags this class doesn't declare, so a message that is read and written
    /// again keeps them.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    private string __pbn__Username;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Username
    {
      // Returns "" when unset. ShouldSerializeUsername is the only way to tell an absent name from
      // an empty one.
      get { return __pbn__Username ?? ""; }
      set { __pbn__Username = value; }
    }
    /// <summary>Gets a value indicating whether the 'username' field is set</summary>
    public bool ShouldSerializeUsername() => __pbn__Username != null;
    /// <summary>Resets the value of the 'username' field</summary>
    public void ResetUsername() => __pbn__Username = null;
    
    private string __pbn__Password;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Password
    {
      get { return __pbn__Password ?? ""; }
      set { __pbn__Password = value; }
    }
    /// <summary>Gets a value indicating whether the 'password' field is set</summary>
    public bool ShouldSerializePassword() => __pbn__Password != null;
    /// <summary>Resets the value of the 'password' field</summary>
    public void ResetPassword() => __pbn__Password = null;
    
    /// <summary>
    /// Repeated field with no setter. The list always exists and is filled in place on deserialize,
    /// and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"tokens")]
    public global::System.Collections.Generic.List<string> Tokens { get; } = new global::System.Collections.Generic.List<string>();

    /// <summary>
    /// Stays null when no values were sent, so check for null before reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"celt_versions")]
    public int[] CeltVersions { get; set; }
    
    private bool? __pbn__Opus;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Opus
    {
      // Assigning false still marks the field as set, so it gets written. Only ResetOpus clears
      // it.
      get { return __pbn__Opus ?? false; }
      set { __pbn__Opus = value; }
    }
    /// <summary>Gets a value indicating whether the 'opus' field is set</summary>
    public bool ShouldSerializeOpus() => __pbn__Opus != null;
    /// <summary>Resets the value of the 'opus' field</summary>
    public void ResetOpus() => __pbn__Opus = null;
  }
}
