/*
 * Defines the protobuf contract for a user's state, made of nineteen optional fields. These cover
 * numeric ids, a name, several bool flags, text fields and byte-array fields. Every field has its
 * own presence marker: a nullable backing field for values, or the reference itself for strings
 * and arrays. protobuf-net writes a field only when ShouldSerializeX returns true. For example, a
 * UserState with just Session = 5 and Mute = true set serializes only fields 1 and 6, and the rest
 * stay absent.
 */
using System.ComponentModel;
using ProtoBuf;

namespace MumbleProto
{
    /// <summary>
    /// Since any subset of fields may arrive, a reader should call ShouldSerializeX before trusting
    /// a getter, because each getter substitutes a default.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    public class UserState : ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Absent reads as 0. Assigning 0 still sets the field, and it is then written as 0.
        /// </summary>
        private uint? __pbn__Session;
        [global::ProtoBuf.ProtoMember(1, Name = @"session")]
        public uint Session
        {
            get { return __pbn__Session.GetValueOrDefault(); }
            set { __pbn__Session = value; }
        }

        public bool ShouldSerializeSession()
        {
            return __pbn__Session != null;
        }

        public void ResetSession()
        {
            __pbn__Session = null;
        }

        /// <summary>
        /// Actor has the same rule: 0 from the getter can mean "absent", and ShouldSerializeActor
        /// settles which.
        /// </summary>
        private uint? __pbn__Actor;
        [global::ProtoBuf.ProtoMember(2, Name = @"actor")]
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
        /// Null marks absence and reads as ""; assigning "" makes the field present and empty.
        /// </summary>
        private string __pbn__Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Name
        {
            get { return __pbn__Name ?? ""; }
            set { __pbn__Name = value; }
        }

        public bool ShouldSerializeName()
        {
            return __pbn__Name != null;
        }

        public void ResetName()
        {
            __pbn__Name = null;
        }

        private uint? __pbn__UserId;
        [global::ProtoBuf.ProtoMember(4, Name = @"user_id")]
        public uint UserId
        {
            get { return __pbn__UserId.GetValueOrDefault(); }
            set { __pbn__UserId = value; }
        }

        public bool ShouldSerializeUserId()
        {
            return __pbn__UserId != null;
        }

        public void ResetUserId()
        {
            __pbn__UserId = null;
        }

        private uint? __pbn__ChannelId;
        [global::ProtoBuf.ProtoMember(5, Name = @"channel_id")]
        public uint ChannelId
        {
            get { return __pbn__ChannelId.GetValueOrDefault(); }
            set { __pbn__ChannelId = value; }
        }

        public bool ShouldSerializeChannelId()
        {
            return __pbn__ChannelId != null;
        }

        public void ResetChannelId()
        {
            __pbn__ChannelId = null;
        }

        /// <summary>
        /// The bool flags (Mute, Deaf, Suppress, SelfMute, SelfDeaf, PrioritySpeaker, Recording)
        /// read false when absent. So false from a getter doesn't show whether the value was sent.
        /// </summary>
        private bool? __pbn__Mute;
        [global::ProtoBuf.ProtoMember(6, Name = @"mute")]
        public bool Mute
        {
            get { return __pbn__Mute.GetValueOrDefault(); }
            set { __pbn__Mute = value; }
        }

        /// <summary>
        /// Returns true after any assignment, including Mute = false; that is the only way to send
        /// an explicit false.
        /// </summary>
        public bool ShouldSerializeMute()
        {
            return __pbn__Mute != null;
        }

        /// <summary>
        /// Clears the flag back to absent, so the next serialization omits field 6 entirely.
        /// </summary>
        public void ResetMute()
        {
            __pbn__Mute = null;
        }

        private bool? __pbn__Deaf;
        [global::ProtoBuf.ProtoMember(7, Name = @"deaf")]
        public bool Deaf
        {
            get { return __pbn__Deaf.GetValueOrDefault(); }
            set { __pbn__Deaf = value; }
        }

        public bool ShouldSerializeDeaf()
        {
            return __pbn__Deaf != null;
        }

        public void ResetDeaf()
        {
            __pbn__Deaf = null;
        }

        private bool? __pbn__Suppress;

        [global::ProtoBuf.ProtoMember(8, Name = @"suppress")]
        public bool Suppress
        {
            get { return __pbn__Suppress.GetValueOrDefault(); }
            set { __pbn__Suppress = value; }
        }

        public bool ShouldSerializeSuppress()
        {
            return __pbn__Suppress != null;
        }

        public void ResetSuppress()
        {
            __pbn__Suppress = null;
        }

        private bool? __pbn__SelfMute;
        [global::ProtoBuf.ProtoMember(9, Name = @"self_mute")]
        public bool SelfMute
        {
            get { return __pbn__SelfMute.GetValueOrDefault(); }
            set { __pbn__SelfMute = value; }
        }

        public bool ShouldSerializeSelfMute()
        {
            return __pbn__SelfMute != null;
        }

        public void ResetSelfMute()
        {
            __pbn__SelfMute = null;
        }

        private bool? __pbn__SelfDeaf;

        [global::ProtoBuf.ProtoMember(10, Name = @"self_deaf")]
        public bool SelfDeaf
        {
            get { return __pbn__SelfDeaf.GetValueOrDefault(); }
            set { __pbn__SelfDeaf = value; }
        }

        public bool ShouldSerializeSelfDeaf()
        {
            return __pbn__SelfDeaf != null;
        }

        public void ResetSelfDeaf()
        {
            __pbn__SelfDeaf = null;
        }

        /// <summary>
        /// Byte-array fields return null when absent, with no empty-array fallback; an empty
        /// non-null array counts as present and is written as zero-length.
        /// </summary>
        private byte[] __pbn__Texture;
        [global::ProtoBuf.ProtoMember(11, Name = @"texture", DataFormat = DataFormat.Default)]
        public byte[] Texture
        {
            get { return __pbn__Texture; }
            set { __pbn__Texture = value; }
        }

        public bool ShouldSerializeTexture()
        {
            return __pbn__Texture != null;
        }

        public void ResetTexture()
        {
            __pbn__Texture = null;
        }

        /// <summary>
        /// The field is kept as opaque bytes, with no parsing or size check in this class.
        /// </summary>
        private byte[] __pbn__PluginContext;
        [global::ProtoBuf.ProtoMember(12, Name = @"plugin_context", DataFormat = DataFormat.Default)]
        public byte[] PluginContext
        {
            get { return __pbn__PluginContext; }
            set { __pbn__PluginContext = value; }
        }

        public bool ShouldSerializePluginContext()
        {
            return __pbn__PluginContext != null;
        }

        public void ResetPluginContext()
        {
            __pbn__PluginContext = null;
        }

        /// <summary>
        /// String field with "" as its absent value, following the same rule as Name.
        /// </summary>
        private string __pbn__PluginIdentity;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"plugin_identity", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string PluginIdentity
        {
            get { return __pbn__PluginIdentity ?? ""; }
            set { __pbn__PluginIdentity = value; }
        }

        public bool ShouldSerializePluginIdentity()
        {
            return __pbn__PluginIdentity != null;
        }

        public void ResetPluginIdentity()
        {
            __pbn__PluginIdentity = null;
        }

        private string __pbn__Comment;

        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"comment", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Comment
        {
            get { return __pbn__Comment ?? ""; }
            set { __pbn__Comment = value; }
        }

        public bool ShouldSerializeComment()
        {
            return __pbn__Comment != null;
        }

        public void ResetComment()
        {
            __pbn__Comment = null;
        }

        private string __pbn__Hash;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hash", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Hash
        {
            get { return __pbn__Hash ?? ""; }
            set { __pbn__Hash = value; }
        }

        public bool ShouldSerializeHash()
        {
            return __pbn__Hash != null;
        }

        public void ResetHash()
        {
            __pbn__Hash = null;
        }

        /// <summary>
        /// These two fields are byte arrays, while Hash above is a string; both kinds follow the
        /// null-means-absent rule.
        /// </summary>
        private byte[] __pbn__CommentHash;
        [global::ProtoBuf.ProtoMember(16, Name = @"comment_hash", DataFormat = DataFormat.Default)]
        public byte[] CommentHash
        {
            get { return __pbn__CommentHash; }
            set { __pbn__CommentHash = value; }
        }

        public bool ShouldSerializeCommentHash()
        {
            return __pbn__CommentHash != null;
        }

        public void ResetCommentHash()
        {
            __pbn__CommentHash = null;
        }

        private byte[] __pbn__TextureHash;
        [global::ProtoBuf.ProtoMember(17, Name = @"texture_hash", DataFormat = DataFormat.Default)]
        public byte[] TextureHash
        {
            get { return __pbn__TextureHash; }
            set { __pbn__TextureHash = value; }
        }

        public bool ShouldSerializeTextureHash()
        {
            return __pbn__TextureHash != null;
        }

        public void ResetTextureHash()
        {
            __pbn__TextureHash = null;
        }

        /// <summary>
        /// Field 18 follows the flag rule: absent reads false, and ResetPrioritySpeaker restores
        /// absence.
        /// </summary>
        private bool? __pbn__PrioritySpeaker;
        [global::ProtoBuf.ProtoMember(18, Name = @"priority_speaker")]
        public bool PrioritySpeaker
        {
            get { return __pbn__PrioritySpeaker.GetValueOrDefault(); }
            set { __pbn__PrioritySpeaker = value; }
        }
        public bool ShouldSerializePrioritySpeaker()
        {
            return __pbn__PrioritySpeaker != null;
        }
        public void ResetPrioritySpeaker()
        {
            __pbn__PrioritySpeaker = null;
        }

        /// <summary>
        /// Field 19 is the last member; absent reads false, and only an explicit set makes
        /// ShouldSerializeRecording return true.
        /// </summary>
        private bool? __pbn__Recording;

        [global::ProtoBuf.ProtoMember(19, Name = @"recording")]
        public bool Recording
        {
            get { return __pbn__Recording.GetValueOrDefault(); }
            set { __pbn__Recording = value; }
        }

        public bool ShouldSerializeRecording()
        {
            return __pbn__Recording != null;
        }

        public void ResetRecording()
        {
            __pbn__Recording = null;
        }
    }
}
