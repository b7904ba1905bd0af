/*
 * Defines the protobuf contract for a query carrying a list of numeric ids and a list of names.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace MumbleProto
{
    [global::ProtoBuf.ProtoContract()]
    public class QueryUsers : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Plain array with no initializer: null until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ids")]
        public uint[] Ids { get; set; }

        /// <summary>
        /// Get-only, initialized list that is never null; add names to it rather than assign it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"names")]
        public List<string> Names { get; } = new List<string>();
    }
}
