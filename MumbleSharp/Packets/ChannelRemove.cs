/*
 * Protobuf-net message holding one channel id, plus an extension store for fields the class does
 * not declare.
 */
namespace MumbleProto
{
  [global::ProtoBuf.ProtoContract()]
  public class ChannelRemove : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    
    /// <summary>
    /// Required and plain, so the id is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ChannelId { get; set; }
  }
}
