// Stand-in for MumbleSharp (no registry serves it): the numbers of the Mumble control messages that the stand-in and MumbleTriviaBot send or handle.
namespace MumbleSharp.Packets
{
    /// <summary>
    /// Lists only these values; Mumble also numbers UDPTunnel 1, BanList 10.
    /// </summary>
    public enum PacketType : short
    {
        Version = 0,
        Authenticate = 2,
        Ping = 3,
        Reject = 4,
        ServerSync = 5,
        ChannelRemove = 6,
        ChannelState = 7,
        UserRemove = 8,
        UserState = 9,
        TextMessage = 11
    }
}
