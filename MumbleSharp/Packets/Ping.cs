namespace MumbleProto
{
  /// <summary>
  /// Every field is optional and independent. A Ping with nothing set serializes to zero bytes.
  /// </summary>
  [global::ProtoBuf.ProtoContract()]
  public class Ping : global::ProtoBuf.IExtensible
  {
    public Ping() {}
    
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Varint encoding: 300 takes two bytes, while values at or above 2^63 take ten.
    /// </summary>
    private ulong? __pbn__Timestamp;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong Timestamp
    {
      get { return __pbn__Timestamp ?? default(ulong); }
      set { __pbn__Timestamp = value; }
    }
    /// <summary>Gets a value indicating whether the 'timestamp' field is set</summary>
    public bool ShouldSerializeTimestamp() => __pbn__Timestamp != null;
    /// <summary>Resets the value of the 'timestamp' field</summary>
    public void ResetTimestamp() => __pbn__Timestamp = null;
    
    /// <summary>
    /// Good, Late, Lost and Resync each read 0 when unset. A zero count and an absent count look
    /// alike unless the matching ShouldSerialize method is checked.
    /// </summary>
    private uint? __pbn__Good;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"good", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Good
    {
      get { return __pbn__Good ?? default(uint); }
      set { __pbn__Good = value; }
    }
    /// <summary>Gets a value indicating whether the 'good' field is set</summary>
    public bool ShouldSerializeGood() => __pbn__Good != null;
    /// <summary>Resets the value of the 'good' field</summary>
    public void ResetGood() => __pbn__Good = null;
    
    private uint? __pbn__Late;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"late", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Late
    {
      get { return __pbn__Late ?? default(uint); }
      set { __pbn__Late = value; }
    }
    /// <summary>Gets a value indicating whether the 'late' field is set</summary>
    public bool ShouldSerializeLate() => __pbn__Late != null;
    /// <summary>Resets the value of the 'late' field</summary>
    public void ResetLate() => __pbn__Late = null;
    
    private uint? __pbn__Lost;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Lost
    {
      get { return __pbn__Lost ?? default(uint); }
      set { __pbn__Lost = value; }
    }
    /// <summary>Gets a value indicating whether the 'lost' field is set</summary>
    public bool ShouldSerializeLost() => __pbn__Lost != null;
    /// <summary>Resets the value of the 'lost' field</summary>
    public void ResetLost() => __pbn__Lost = null;
    
    private uint? __pbn__Resync;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"resync", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint Resync
    {
      get { return __pbn__Resync ?? default(uint); }
      set { __pbn__Resync = value; }
    }
    /// <summary>Gets a value indicating whether the 'resync' field is set</summary>
    public bool ShouldSerializeResync() => __pbn__Resync != null;
    /// <summary>Resets the value of the 'resync' field</summary>
    public void ResetResync() => __pbn__Resync = null;
    
    /// <summary>
    /// Packet counts use the same varint form: 127 fits in one byte, and 128 needs two.
    /// </summary>
    private uint? __pbn__UdpPackets;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"udp_packets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint UdpPackets
    {
      get { return __pbn__UdpPackets ?? default(uint); }
      set { __pbn__UdpPackets = value; }
    }
    /// <summary>Gets a value indicating whether the 'udp_packets' field is set</summary>
    public bool ShouldSerializeUdpPackets() => __pbn__UdpPackets != null;
    /// <summary>Resets the value of the 'udp_packets' field</summary>
    public void ResetUdpPackets() => __pbn__UdpPackets = null;
    
    private uint? __pbn__TcpPackets;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"tcp_packets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint TcpPackets
    {
      get { return __pbn__TcpPackets ?? default(uint); }
      set { __pbn__TcpPackets = value; }
    }
    /// <summary>Gets a value indicating whether the 'tcp_packets' field is set</summary>
    public bool ShouldSerializeTcpPackets() => __pbn__TcpPackets != null;
    /// <summary>Resets the value of the 'tcp_packets' field</summary>
    public void ResetTcpPackets() => __pbn__TcpPackets = null;
    
    /// <summary>
    /// FixedSize writes each float as four bytes whatever its value, unlike the varint fields
    /// above.
    /// </summary>
    private float? __pbn__UdpPingAvg;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"udp_ping_avg", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float UdpPingAvg
    {
      get { return __pbn__UdpPingAvg ?? default(float); }
      set { __pbn__UdpPingAvg = value; }
    }
    /// <summary>Gets a value indicating whether the 'udp_ping_avg' field is set</summary>
    public bool ShouldSerializeUdpPingAvg() => __pbn__UdpPingAvg != null;
    /// <summary>Resets the value of the 'udp_ping_avg' field</summary>
    public void ResetUdpPingAvg() => __pbn__UdpPingAvg = null;
    
    private float? __pbn__UdpPingVar;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"udp_ping_var", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float UdpPingVar
    {
      get { return __pbn__UdpPingVar ?? default(float); }
      set { __pbn__UdpPingVar = value; }
    }
    /// <summary>Gets a value indicating whether the 'udp_ping_var' field is set</summary>
    public bool ShouldSerializeUdpPingVar() => __pbn__UdpPingVar != null;
    /// <summary>Resets the value of the 'udp_ping_var' field</summary>
    public void ResetUdpPingVar() => __pbn__UdpPingVar = null;
    
    /// <summary>
    /// The tags, not the declaration order, decide the wire layout, so these must keep tags 10 and
    /// 11.
    /// </summary>
    private float? __pbn__TcpPingAvg;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tcp_ping_avg", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float TcpPingAvg
    {
      get { return __pbn__TcpPingAvg ?? default(float); }
      set { __pbn__TcpPingAvg = value; }
    }
    /// <summary>Gets a value indicating whether the 'tcp_ping_avg' field is set</summary>
    public bool ShouldSerializeTcpPingAvg() => __pbn__TcpPingAvg != null;
    /// <summary>Resets the value of the 'tcp_ping_avg' field</summary>
    public void ResetTcpPingAvg() => __pbn__TcpPingAvg = null;
    
    private float? __pbn__TcpPingVar;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"tcp_ping_var", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float TcpPingVar
    {
      get { return __pbn__TcpPingVar ?? default(float); }
      set { __pbn__TcpPingVar = value; }
    }
    /// <summary>Gets a value indicating whether the 'tcp_ping_var' field is set</summary>
    public bool ShouldSerializeTcpPingVar() => __pbn__TcpPingVar != null;
    /// <summary>Resets the value of the 'tcp_ping_var' field</summary>
    public void ResetTcpPingVar() => __pbn__TcpPingVar = null;
  }
}
