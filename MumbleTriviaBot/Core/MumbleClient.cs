/*
 * Wraps a MumbleSharp connection for the bot. Connect resolves the server, logs in with the
 * decrypted stored password, then mutes and deafens the bot user and sets its comment; SendMessage
 * posts text to the bot's current channel. A WinForms timer polls the connection every 100 ms on
 * the UI thread, calling Process to pump traffic and keeping isOnline current. Incoming channel
 * text reaches GameManager through the shared TriviaMumbleProtocol, whose gm link is set in the
 * constructor.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MumbleProto;
using MumbleSharp;
using MumbleSharp.Packets;
using MumbleTriviaBot.Core;
using MumbleTriviaBot.Core.Encryption;
using Version = MumbleProto.Version;

namespace MumbleTriviaBot.Core
{
    public class MumbleClient
    {
        private MumbleConnection connection;
        public bool isOnline = false;
        private TriviaMumbleProtocol protocol;

        Timer connectionProcessor = new Timer();
        /// <summary>
        /// When a GameManager is given, the protocol passes channel messages to it, and it receives
        /// this client in Client for replies.
        /// </summary>
        public MumbleClient(GameManager gm = null)
        {
            connectionProcessor.Tick += new EventHandler(ConnectionProcessor_Tick);
            connectionProcessor.Enabled = true;
            connectionProcessor.Interval = 100;

            protocol = new TriviaMumbleProtocol();
            if (gm != null)
            {
                protocol.gm = gm;
                protocol.gm.Client = this;
            }
        }

        private void ConnectionProcessor_Tick(object sender, EventArgs e)
        {
            if (connection != null && connection.State == MumbleSharp.ConnectionStates.Connected)
            {
                isOnline = true;
                try
                {
                    connection.Process();
                }
                catch (Exception ex)
                {
                    // The connection is closed after a failure. On the next tick State is no
                    // longer Connected, so isOnline becomes false.
                    Storage.ErrorLogger.LogError("ConnectionProcessor():: " + ex.Message + ex.StackTrace);                    
                    connection.Close();
                }
                
            }
            else
            {
                isOnline = false;
            }
        }

        public void Connect(Data.ServerInfo server)
        {
            if (connection != null)
            {
                connection.Close();
                connection = null;
                protocol.Close();
            }
            connection =
                new MumbleConnection(
                    new IPEndPoint(
                        Dns.GetHostAddresses(server.Address).OrderBy(a => a.AddressFamily != AddressFamily.InterNetwork).First(),
                        server.Port), protocol);

            connection.Connect(server.Username, StringCipher.Decrypt(server.Password, "REPLACE_WITH_PASSWORD_PASSPHRASE"), new string[0], server.Address);

            // Blocks the caller, calling Process repeatedly, until the server's reply sets
            // LocalUser. The UserState sent below needs that user's Id.
            while (connection.Protocol.LocalUser == null)
            {
                connection.Process();
            }

            var userstate = new UserState { Actor = protocol.LocalUser.Id, SelfDeaf = true, SelfMute = true, Comment = Storage.Config.BotComment };
            connection.SendControl(PacketType.UserState, userstate);
        }

        public void Disconnect()
        {
            connection.Close();
            connection = null;
            protocol.Close();
        }

        public void SendMessage(string msg)
        {
            var localuser_channel = protocol.LocalUser.Channel;
            var textmessage = new TextMessage { Actor = protocol.LocalUser.Id, Message = msg };

            // make sure the channel id is not null/empty
            if (textmessage.ChannelIds == null) { textmessage.ChannelIds = new uint[] { localuser_channel.Id }; }
            else { textmessage.ChannelIds = textmessage.ChannelIds.Concat(new uint[] { localuser_channel.Id }).ToArray(); }

            connection.SendControl(PacketType.TextMessage, textmessage);
        }
    }
}
