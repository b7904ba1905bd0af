/*
 * Defines the protobuf contract holding three optional byte fields: a key and two nonces. Each
 * field is present exactly when its array reference is non-null, so ShouldSerializeX checks the
 * array itself and ResetX nulls it.
 */
using ProtoBuf;

namespace MumbleProto
{
    [global::ProtoBuf.ProtoContract()]
    public class CryptSetup : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
        }

        /// <summary>
        /// Unlike the string fields elsewhere, the getter has no fallback: an absent key reads as
        /// null, not as an empty array.
        /// </summary>
        private byte[] __pbn__Key;
        [global::ProtoBuf.ProtoMember(1, Name = @"key", DataFormat = DataFormat.Default)]
        public byte[] Key
        {
            get { return __pbn__Key; }
            set { __pbn__Key = value; }
        }

        /// <summary>
        /// An empty but non-null array counts as present and is written as a zero-length field.
        /// </summary>
        public bool ShouldSerializeKey()
        {
            return __pbn__Key != null;
        }

        public void ResetKey()
        {
            __pbn__Key = null;
        }

        private byte[] __pbn__ClientNonce;
        [global::ProtoBuf.ProtoMember(2, Name = @"client_nonce", DataFormat = DataFormat.Default)]
        public byte[] ClientNonce
        {
            get { return __pbn__ClientNonce; }
            set { __pbn__ClientNonce = value; }
        }

        public bool ShouldSerializeClientNonce()
        {
            return __pbn__ClientNonce != null;
        }

        public void ResetClientNonce()
        {
            __pbn__ClientNonce = null;
        }

        private byte[] __pbn__ServerNonce;
        [global::ProtoBuf.ProtoMember(3, Name = @"server_nonce", DataFormat = DataFormat.Default)]
        public byte[] ServerNonce
        {
            get { return __pbn__ServerNonce; }
            set { __pbn__ServerNonce = value; }
        }

        public bool ShouldSerializeServerNonce()
        {
            return __pbn__ServerNonce != null;
        }

        public void ResetServerNonce()
        {
            __pbn__ServerNonce = null;
        }
    }
}
