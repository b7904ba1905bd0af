/*
 * Defines the protobuf contract for a chat message with an optional actor, three target id arrays
 * and a required message body.
 */
using ProtoBuf;

namespace MumbleProto
{
    [global::ProtoBuf.ProtoContract()]
    public class TextMessage : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Absent reads as 0; use ShouldSerializeActor to tell an unset actor from actor 0.
        /// </summary>
        private uint? __pbn__Actor;
        [global::ProtoBuf.ProtoMember(1, Name = @"actor")]
        public uint Actor
        {
            get { return __pbn__Actor.GetValueOrDefault(); }
            set { __pbn__Actor = value; }
        }

        public bool ShouldSerializeActor()
        {
            return __pbn__Actor != null;
        }

        public void ResetActor()
        {
            __pbn__Actor = null;
        }

        /// <summary>
        /// The three target arrays have no initializer, so any of them can be null; check each one
        /// before reading it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"session")]
        public uint[] Sessions { get; set; }

        [global::ProtoBuf.ProtoMember(3, Name = @"channel_id")]
        public uint[] ChannelIds { get; set; }

        [global::ProtoBuf.ProtoMember(4, Name = @"tree_id")]
        public uint[] TreeIds { get; set; }

        /// <summary>
        /// Required field 5, written on every serialization; set Message before sending.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"message", DataFormat = DataFormat.Default)]
        public string Message { get; set; }
    }
}
