// Stand-in for MumbleSharp (no registry serves it): keeps the server's users and channels, finds the
// local user at ServerSync and raises ChannelMessageReceived for text sent to a channel. No voice.
using System;
using System.Collections.Generic;
using System.IO;
using MumbleProto;
using MumbleSharp.Model;
using MumbleSharp.Packets;
using ProtoBuf;

namespace MumbleSharp
{
    public class BasicMumbleProtocol
    {
        private readonly Dictionary<uint, User> users = new Dictionary<uint, User>();
        private readonly Dictionary<uint, Channel> channels = new Dictionary<uint, Channel>();

        public User LocalUser { get; private set; }

        /// <summary>The audio format arguments are taken as the library takes them; this stand-in carries no voice.</summary>
        public BasicMumbleProtocol(int sampleRate, int sampleBits, int sampleChannels, int frameSize)
        {
        }

        /// <summary>
        /// Packet types not listed in the cases below are dropped, whereas the library also handles
        /// others such as CryptSetup and CodecVersion.
        /// </summary>
        internal void Receive(PacketType type, byte[] payload)
        {
            var stream = new MemoryStream(payload);
            switch (type)
            {
                case PacketType.Reject:
                    throw new InvalidOperationException(Serializer.Deserialize<Reject>(stream).Reason);
                case PacketType.ServerSync:
                    LocalUser = GetUser(Serializer.Deserialize<ServerSync>(stream).Session);
                    break;
                case PacketType.ChannelState:
                    GetChannel(Serializer.Deserialize<ChannelState>(stream).ChannelId);
                    break;
                case PacketType.ChannelRemove:
                    channels.Remove(Serializer.Deserialize<ChannelRemove>(stream).ChannelId);
                    break;
                case PacketType.UserState:
                    var state = Serializer.Deserialize<UserState>(stream);
                    var user = GetUser(state.Session);
                    if (state.ShouldSerializeName()) user.Name = state.Name;
                    if (state.ShouldSerializeChannelId()) user.Channel = GetChannel(state.ChannelId);
                    break;
                case PacketType.UserRemove:
                    users.Remove(Serializer.Deserialize<UserRemove>(stream).Session);
                    break;
                case PacketType.TextMessage:
                    var text = Serializer.Deserialize<TextMessage>(stream);
                    User sender;
                    if (text.ChannelIds != null && text.ChannelIds.Length > 0 && users.TryGetValue(text.Actor, out sender))
                        ChannelMessageReceived(new ChannelMessage { Text = text.Message, Sender = sender });
                    break;
            }
        }

        private User GetUser(uint session)
        {
            User user;
            if (!users.TryGetValue(session, out user))
                users[session] = user = new User(session) { Channel = GetChannel(0) };
            return user;
        }

        private Channel GetChannel(uint id)
        {
            Channel channel;
            if (!channels.TryGetValue(id, out channel))
                channels[id] = channel = new Channel(id);
            return channel;
        }

        protected virtual void ChannelMessageReceived(ChannelMessage message)
        {
        }

        public void Close()
        {
            LocalUser = null;
            users.Clear();
            channels.Clear();
        }
    }
}
