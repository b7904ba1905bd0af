// Stand-in for MumbleSharp (no registry serves it): the users, channels and channel messages the protocol keeps.
namespace MumbleSharp.Model
{
    public class Channel
    {
        public uint Id { get; }

        public Channel(uint id)
        {
            Id = id;
        }
    }

    public class User
    {
        public uint Id { get; }
        public string Name { get; set; }
        public Channel Channel { get; set; }

        public User(uint id)
        {
            Id = id;
        }
    }

    public class ChannelMessage
    {
        public string Text { get; set; }
        public User Sender { get; set; }
    }
}
