/*
 * Defines the protobuf contract for a denial notice. It carries a permission value, a channel id,
 * a session, free-text reason and name fields, and a DenyType that classifies the denial. All six
 * fields are optional, each backed by a nullable field with ShouldSerializeX and ResetX methods,
 * so only assigned fields reach the wire. Getters hide absence behind defaults: 0 for the numbers,
 * "" for the strings and Text for the type.
 */
using System.ComponentModel;
using ProtoBuf;

namespace MumbleProto
{
    [global::ProtoBuf.ProtoContract()]
    public class PermissionDenied : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Wire values run 0 to 10 in order; the ProtoEnum names set the spelling protobuf-net
        /// uses. Renumbering any member changes what older peers read.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public enum DenyType
        {
            [global::ProtoBuf.ProtoEnum(Name = @"Text")] Text = 0,
            [global::ProtoBuf.ProtoEnum(Name = @"Permission")] Permission = 1,
            [global::ProtoBuf.ProtoEnum(Name = @"SuperUser")] SuperUser = 2,
            [global::ProtoBuf.ProtoEnum(Name = @"ChannelName")] ChannelName = 3,
            [global::ProtoBuf.ProtoEnum(Name = @"TextTooLong")] TextTooLong = 4,
            [global::ProtoBuf.ProtoEnum(Name = @"H9K")] H9k = 5,
            [global::ProtoBuf.ProtoEnum(Name = @"TemporaryChannel")] TemporaryChannel = 6,
            [global::ProtoBuf.ProtoEnum(Name = @"MissingCertificate")] MissingCertificate = 7,
            [global::ProtoBuf.ProtoEnum(Name = @"UserName")] UserName = 8,
            [global::ProtoBuf.ProtoEnum(Name = @"ChannelFull")] ChannelFull = 9,
            [global::ProtoBuf.ProtoEnum(Name = @"NestingLimit")] NestingLimit = 10
        }

        /// <summary>
        /// The three uint fields return 0 when absent, so a receiver must call ShouldSerializeX to
        /// learn whether a 0 was sent.
        /// </summary>
        private uint? __pbn__Permission;
        [global::ProtoBuf.ProtoMember(1, Name = @"permission")]
        public uint Permission
        {
            get { return __pbn__Permission.GetValueOrDefault(); }
            set { __pbn__Permission = value; }
        }

        public bool ShouldSerializePermission()
        {
            return __pbn__Permission != null;
        }

        public void ResetPermission()
        {
            __pbn__Permission = null;
        }

        private uint? __pbn__ChannelId;
        [global::ProtoBuf.ProtoMember(2, Name = @"channel_id")]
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

        private uint? __pbn__Session;
        [global::ProtoBuf.ProtoMember(3, Name = @"session")]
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
        /// Absent reads as ""; assigning "" marks the field present.
        /// </summary>
        private string __pbn__Reason;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string Reason
        {
            get { return __pbn__Reason ?? ""; }
            set { __pbn__Reason = value; }
        }

        public bool ShouldSerializeReason()
        {
            return __pbn__Reason != null;
        }

        public void ResetReason()
        {
            __pbn__Reason = null;
        }

        /// <summary>
        /// GetValueOrDefault yields default(DenyType), which is 0, or Text, matching the
        /// DefaultValue attribute. So an absent type and an explicit Text read the same through
        /// this getter.
        /// </summary>
        private PermissionDenied.DenyType? __pbn__Type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type")]
        [DefaultValue(PermissionDenied.DenyType.Text)]
        public PermissionDenied.DenyType Type
        {
            get { return __pbn__Type.GetValueOrDefault(); }
            set { __pbn__Type = value; }
        }

        /// <summary>
        /// Presence check for field 5; after ResetType it returns false, and Type reads as Text
        /// again.
        /// </summary>
        public bool ShouldSerializeType()
        {
            return __pbn__Type != null;
        }

        public void ResetType()
        {
            __pbn__Type = null;
        }

        private string __pbn__Name;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
    }
}
