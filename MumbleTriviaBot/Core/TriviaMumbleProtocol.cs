/*
 * Extends MumbleSharp's protocol so that each channel message's text and sender name go to the
 * GameManager before the base handling runs.
 */
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using MumbleProto;
using MumbleSharp;
using MumbleSharp.Model;
using System.Threading;

namespace MumbleTriviaBot.Core
{
    public class TriviaMumbleProtocol : BasicMumbleProtocol
    {
        public GameManager gm;

        public TriviaMumbleProtocol() : base(48000, 16, 1, 960)
        {
        }

        protected override void ChannelMessageReceived(ChannelMessage message)
        {            
            if (gm != null)
            {
                // Each message gets its own thread, so a command does not hold up the network
                // loop. As a result, commands can run at the same time.
                new Thread(() => {
                    gm.ProcessCommand(message.Text, message.Sender.Name);
                }).Start();
            }
            base.ChannelMessageReceived(message);
        }
    }
}
