/*
 * Defines the protobuf contract for a list of ban records plus a query flag. Each BanEntry has a
 * required address and mask, and optional text fields and a duration. Optional members follow the
 * same presence scheme as the other messages: a nullable backing field, a getter that substitutes
 * a default, and ShouldSerializeX and ResetX methods that protobuf-net uses to skip unset fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MumbleProto
{
    [global::ProtoBuf.ProtoContract()]
    public class BanList : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// A single ban record; only Address and Mask are required, and every other field may be
        /// missing on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public class BanEntry : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            /// <summary>
            /// Required field 1, written on every serialization; the bytes are carried as given,
            /// and no length or format is checked here.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public byte[] Address { get; set; }

            /// <summary>
            /// Required uint, always emitted even when 0.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mask")]
            public uint Mask { get; set; }

            /// <summary>
            /// Absent reads as "". Setting "" still counts as present, so field 3 is written empty
            /// rather than skipped.
            /// </summary>
            private string __pbn__Name;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

            private string __pbn__Hash;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hash", DataFormat = global::ProtoBuf.DataFormat.Default)]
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

            private string __pbn__Reason;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
            /// Start is kept as a string and is never parsed or validated in this class.
            /// </summary>
            private string __pbn__Start;

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue("")]
            public string Start
            {
                get { return __pbn__Start ?? ""; }
                set { __pbn__Start = value; }
            }

            public bool ShouldSerializeStart()
            {
                return __pbn__Start != null;
            }

            public void ResetStart()
            {
                __pbn__Start = null;
            }

            /// <summary>
            /// Absent reads as 0; ShouldSerializeDuration separates an explicit 0 from a missing
            /// value.
            /// </summary>
            private uint? __pbn__Duration;

            [global::ProtoBuf.ProtoMember(7, Name = @"duration")]
            public uint Duration
            {
                get { return __pbn__Duration.GetValueOrDefault(); }
                set { __pbn__Duration = value; }
            }

            public bool ShouldSerializeDuration()
            {
                return __pbn__Duration != null;
            }

            public void ResetDuration()
            {
                __pbn__Duration = null;
            }
        }

        /// <summary>
        /// Readonly, initialized list, never null; entries are appended in place when building or
        /// reading the message.
        /// </summary>
        private readonly List<BanList.BanEntry> __pbn__Bans = new List<BanList.BanEntry>();
        [global::ProtoBuf.ProtoMember(1, Name = @"bans")]
        public List<BanList.BanEntry> Bans
        {
            get { return __pbn__Bans; }
        }

        /// <summary>
        /// Absent reads as false, so only a value set to true makes Query true.
        /// </summary>
        private bool? __pbn__Query;

        [global::ProtoBuf.ProtoMember(2, Name = @"query")]
        [DefaultValue(false)]
        public bool Query
        {
            get { return __pbn__Query.GetValueOrDefault(); }
            set { __pbn__Query = value; }
        }

        public bool ShouldSerializeQuery()
        {
            return __pbn__Query != null;
        }

        public void ResetQuery()
        {
            __pbn__Query = null;
        }
    }
}
