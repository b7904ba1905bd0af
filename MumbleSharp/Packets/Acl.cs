/*
 * Defines the protobuf contract for a channel's access-control message: a required channel id, an
 * inherit flag, and two lists of nested records. One list holds group records (ChanGroup) and the
 * other holds per-entry grant and deny records (ChanACL). Each optional scalar lives in a nullable
 * backing field, so "never set" and "set to the default value" stay distinct. ShouldSerializeX
 * reports whether field X is present, and ResetX clears it again. protobuf-net consults these
 * methods by name when writing, so an unset field is left off the wire while its getter still
 * returns the declared default.
 */
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace MumbleProto
{
    /// <summary>
    /// Root message; its two collections are created once per instance and filled in place, so a
    /// reader iterates Groups and Acls directly without null checks.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ACL")]
    public class Acl : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds fields read from the wire that match no ProtoMember number here, so they are kept
        /// rather than dropped; stays null until protobuf-net asks for it.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible implementation; with createIfMissing false it can return null, with
        /// true it allocates the store on first use through the shared ref field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// One named group record; the three inherit flags default to true, and the three uint
        /// arrays are left as assigned.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public class ChanGroup : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            /// <summary>
            /// Required field 1: protobuf-net writes it on every serialization, so set it before
            /// sending.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string Name { get; set; }

            /// <summary>
            /// Null means "absent". Example: setting Inherited = false stores false, and field 2 is
            /// written as false. After ResetInherited the field is null again, the getter returns
            /// true, and field 2 is omitted.
            /// </summary>
            private bool? __pbn__Inherited;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"inherited")]
            [DefaultValue(true)]
            public bool Inherited
            {
                // The fallback of true matches the DefaultValue attribute, so an absent field and
                // an explicit true look the same through this getter; only
                // ShouldSerializeInherited tells them apart.
                get { return __pbn__Inherited ?? true; }
                set { __pbn__Inherited = value; }
            }

            /// <summary>
            /// Found by protobuf-net through its name pattern; it decides whether field 2 is
            /// emitted, and callers can use it to test presence.
            /// </summary>
            public bool ShouldSerializeInherited()
            {
                return __pbn__Inherited != null;
            }

            /// <summary>
            /// Returns the field to the absent state, undoing any earlier set, including a set to
            /// true.
            /// </summary>
            public void ResetInherited()
            {
                __pbn__Inherited = null;
            }

            private bool? __pbn__Inherit;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inherit")]
            [DefaultValue(true)]
            public bool Inherit
            {
                get { return __pbn__Inherit ?? true; }
                set { __pbn__Inherit = value; }
            }

            public bool ShouldSerializeInherit()
            {
                return __pbn__Inherit != null;
            }

            public void ResetInherit()
            {
                __pbn__Inherit = null;
            }

            private bool? __pbn__Inheritable;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"inheritable")]
            [DefaultValue(true)]
            public bool Inheritable
            {
                get { return __pbn__Inheritable ?? true; }
                set { __pbn__Inheritable = value; }
            }

            public bool ShouldSerializeInheritable()
            {
                return __pbn__Inheritable != null;
            }

            public void ResetInheritable()
            {
                __pbn__Inheritable = null;
            }

            /// <summary>
            /// Repeated fields 5 to 7 are plain arrays with no initializer, so each stays null
            /// until assigned; check for null before reading Length.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, Name = @"add")]
            public uint[] Adds { get; set; }

            [global::ProtoBuf.ProtoMember(6, Name = @"remove")]
            public uint[] Removes { get; set; }

            [global::ProtoBuf.ProtoMember(7, Name = @"inherited_members")]
            public uint[] InheritedMembers { get; set; }
        }

        /// <summary>
        /// One access-control entry; the three flags default to true, while UserId, Grant and Deny
        /// default to 0 and Group to an empty string.
        /// </summary>
        [global::ProtoBuf.ProtoContract()]
        public class ChanACL : global::ProtoBuf.IExtensible
        {
            private global::ProtoBuf.IExtension __pbn__extensionData;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
            }

            /// <summary>
            /// Same presence pattern as the group flags: null means absent and reads as true.
            /// </summary>
            private bool? __pbn__ApplyHere;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"apply_here")]
            [DefaultValue(true)]
            public bool ApplyHere
            {
                get { return __pbn__ApplyHere ?? true; }
                set { __pbn__ApplyHere = value; }
            }

            public bool ShouldSerializeApplyHere()
            {
                return __pbn__ApplyHere != null;
            }

            public void ResetApplyHere()
            {
                __pbn__ApplyHere = null;
            }

            private bool? __pbn__ApplySubs;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"apply_subs")]
            [DefaultValue(true)]
            public bool ApplySubs
            {
                get { return __pbn__ApplySubs ?? true; }
                set { __pbn__ApplySubs = value; }
            }

            public bool ShouldSerializeApplySubs()
            {
                return __pbn__ApplySubs != null;
            }

            public void ResetApplySubs()
            {
                __pbn__ApplySubs = null;
            }

            private bool? __pbn__Inherited;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"inherited")]
            [DefaultValue(true)]
            public bool Inherited
            {
                get { return __pbn__Inherited ?? true; }
                set { __pbn__Inherited = value; }
            }

            public bool ShouldSerializeInherited()
            {
                return __pbn__Inherited != null;
            }

            public void ResetInherited()
            {
                __pbn__Inherited = null;
            }

            /// <summary>
            /// GetValueOrDefault turns an absent id into 0, so a 0 from the getter can mean either
            /// "unset" or "id 0"; use ShouldSerializeUserId to tell which.
            /// </summary>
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

            /// <summary>
            /// Strings use null as the absent marker; the getter maps it to "". Assigning ""
            /// therefore marks the field present and writes an empty string.
            /// </summary>
            private string __pbn__Group;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [DefaultValue("")]
            public string Group
            {
                get { return __pbn__Group ?? ""; }
                set { __pbn__Group = value; }
            }

            public bool ShouldSerializeGroup()
            {
                return __pbn__Group != null;
            }

            public void ResetGroup()
            {
                __pbn__Group = null;
            }

            /// <summary>
            /// Grant and Deny are raw uint values handed through unchanged; absent reads as 0, as
            /// with UserId.
            /// </summary>
            private uint? __pbn__Grant;
            [global::ProtoBuf.ProtoMember(6, Name = @"grant")]
            public uint Grant
            {
                get { return __pbn__Grant.GetValueOrDefault(); }
                set { __pbn__Grant = value; }
            }

            public bool ShouldSerializeGrant()
            {
                return __pbn__Grant != null;
            }

            public void ResetGrant()
            {
                __pbn__Grant = null;
            }

            private uint? __pbn__Deny;
            [global::ProtoBuf.ProtoMember(7, Name = @"deny")]
            public uint Deny
            {
                get { return __pbn__Deny.GetValueOrDefault(); }
                set { __pbn__Deny = value; }
            }

            public bool ShouldSerializeDeny()
            {
                return __pbn__Deny != null;
            }

            public void ResetDeny()
            {
                __pbn__Deny = null;
            }
        }

        /// <summary>
        /// Required plain property with no backing nullable, so it is always written, even when it
        /// is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"channel_id")]
        public uint ChannelId { get; set; }

        private bool? __pbn__InheritAcls;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"inherit_acls")]
        [DefaultValue(true)]
        public bool InheritAcls
        {
            get { return __pbn__InheritAcls ?? true; }
            set { __pbn__InheritAcls = value; }
        }

        public bool ShouldSerializeInheritAcls()
        {
            return __pbn__InheritAcls != null;
        }

        public void ResetInheritAcls()
        {
            __pbn__InheritAcls = null;
        }

        /// <summary>
        /// Readonly and get-only: the list instance can't be replaced, only cleared or added to,
        /// and it is never null.
        /// </summary>
        private readonly List<Acl.ChanGroup> __pbn__Groups = new List<Acl.ChanGroup>();
        [global::ProtoBuf.ProtoMember(3, Name = @"groups")]
        public List<Acl.ChanGroup> Groups
        {
            get { return __pbn__Groups; }
        }

        private readonly List<Acl.ChanACL> __pbn__Acls = new List<Acl.ChanACL>();

        [global::ProtoBuf.ProtoMember(4, Name = @"acls")]
        public List<Acl.ChanACL> Acls
        {
            get { return __pbn__Acls; }
        }

        /// <summary>
        /// Unlike the inherit flags, Query falls back to false, so an absent query field reads as
        /// false.
        /// </summary>
        private bool? __pbn__Query;

        [global::ProtoBuf.ProtoMember(5, Name = @"query")]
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
