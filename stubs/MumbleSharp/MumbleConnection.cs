// Stand-in for MumbleSharp (no registry serves it): a TLS connection to a Mumble server that logs in,
// frames and sends control messages, keeps itself alive with pings and hands what arrives to the protocol
// on the thread that calls Process(). No voice, no UDP.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Threading;
using MumbleProto;
using MumbleSharp.Packets;
using ProtoBuf;

namespace MumbleSharp
{
    public enum ConnectionStates
    {
        Disconnected,
        Connecting,
        Connected
    }

    public class MumbleConnection
    {
        private readonly IPEndPoint host;
        private TcpClient tcp;
        private SslStream ssl;
        private readonly object sendLock = new object();
        private readonly BlockingCollection<KeyValuePair<PacketType, byte[]>> received = new BlockingCollection<KeyValuePair<PacketType, byte[]>>();
        private string readError;
        private DateTime lastPing = DateTime.MinValue;

        public ConnectionStates State { get; private set; }
        public BasicMumbleProtocol Protocol { get; }

        public MumbleConnection(IPEndPoint server, BasicMumbleProtocol protocol)
        {
            host = server;
            Protocol = protocol;
        }

        public void Connect(string username, string password, string[] tokens, string serverName)
        {
            State = ConnectionStates.Connecting;
            tcp = new TcpClient(host.AddressFamily);
            tcp.Connect(host);
            // Mumble servers mostly use self-signed certificates, which clients accept.
            ssl = new SslStream(tcp.GetStream(), false, (sender, certificate, chain, errors) => true);
            ssl.AuthenticateAsClient(serverName, null, SslProtocols.Tls12, false);
            State = ConnectionStates.Connected;
            new Thread(ReadPackets) { IsBackground = true }.Start();

            SendControl(PacketType.Version, new MumbleProto.Version { version = 1 << 16 | 3 << 8, Release = "MumbleSharp" });
            var authenticate = new Authenticate { Username = username, Password = password, Opus = true };
            authenticate.Tokens.AddRange(tokens);
            SendControl(PacketType.Authenticate, authenticate);
        }

        private void ReadPackets()
        {
            try
            {
                var header = new byte[6];
                while (true)
                {
                    ReadFully(header);
                    var payload = new byte[header[2] << 24 | header[3] << 16 | header[4] << 8 | header[5]];
                    ReadFully(payload);
                    received.Add(new KeyValuePair<PacketType, byte[]>((PacketType)(header[0] << 8 | header[1]), payload));
                }
            }
            catch (Exception ex)
            {
                readError = ex.Message;
                received.CompleteAdding();
            }
        }

        private void ReadFully(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = ssl.Read(buffer, read, buffer.Length - read)) == 0)
                    throw new EndOfStreamException("The server closed the connection.");
        }

        /// <summary>Handles what has arrived (waiting briefly for the first message) and pings every 5 seconds.</summary>
        public void Process()
        {
            if (DateTime.UtcNow - lastPing > TimeSpan.FromSeconds(5))
            {
                lastPing = DateTime.UtcNow;
                SendControl(PacketType.Ping, new Ping { Timestamp = (ulong)lastPing.Ticks });
            }

            KeyValuePair<PacketType, byte[]> packet;
            for (int wait = 10; received.TryTake(out packet, wait); wait = 0)
            {
                try
                {
                    Protocol.Receive(packet.Key, packet.Value);
                }
                catch
                {
                    Close();
                    throw;
                }
            }

            if (received.IsCompleted)
            {
                Close();
                throw new IOException(readError);
            }
        }

        public void SendControl<T>(PacketType type, T packet)
        {
            var body = new MemoryStream();
            Serializer.Serialize(body, packet);
            int length = (int)body.Length;
            var header = new byte[] { (byte)((int)type >> 8), (byte)type, (byte)(length >> 24), (byte)(length >> 16), (byte)(length >> 8), (byte)length };
            lock (sendLock)
            {
                ssl.Write(header);
                ssl.Write(body.GetBuffer(), 0, length);
                ssl.Flush();
            }
        }

        public void Close()
        {
            State = ConnectionStates.Disconnected;
            ssl?.Dispose();
            tcp?.Close();
        }
    }
}
