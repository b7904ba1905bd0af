/*
 * Protobuf-net message wrapping one opaque byte payload, with an extension store for undeclared
 * fields.
 */
namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class UDPTunnel : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Required, so the payload field is always written; its bytes are carried as they are.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] Packet { get; set; }
  }
}
