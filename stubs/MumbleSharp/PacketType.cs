// Stand-in for MumbleSharp (no registry serves it): the control message type numbers of the Mumble protocol.
namespace MumbleSharp.Packets
{
    public enum PacketType : short
    {
        Version = 0,
        UDPTunnel = 1,
        Authenticate = 2,
        Ping = 3,
        Reject = 4,
        ServerSync = 5,
        ChannelRemove = 6,
        ChannelState = 7,
        UserRemove = 8,
        UserState = 9,
        BanList = 10,
        TextMessage = 11,
        PermissionDenied = 12,
        ACL = 13,
        QueryUsers = 14,
        CryptSetup = 15
    }
}
