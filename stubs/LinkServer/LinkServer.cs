// A STAND-IN for the game's link server, not the real server. It runs the login, the key exchange
// and the secured link with the library's own protocol classes, and answers rolelist and selectrole
// from a small accounts file, so that the library's session can be run and tested.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using CSNetwork;
using CSNetwork.Protocols;
using CSNetwork.Protocols.RPCData;
using CSNetwork.Security;

namespace Stubs
{
    /// <summary>
    /// One account a line: name, password, userid, then the names of its roles.
    /// </summary>
    public record Account(string Name, string Password, int Userid, string[] Roles)
    {
        /// <summary>
        /// MD5 of the name followed by the password: the secret that the client shares.
        /// </summary>
        public byte[] Key => MD5.HashData(Encoding.ASCII.GetBytes(Name + Password));

        public int RoleId(int index) => Userid * 16 + index;
    }

    public class LinkServer
    {
        private readonly Dictionary<string, Account> _accounts;
        private TcpListener _listener;

        public LinkServer(string accountsPath)
        {
            _accounts = File.ReadAllLines(accountsPath)
                .Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length >= 3)
                .Select(fields => new Account(fields[0], fields[1], int.Parse(fields[2]), fields[3..]))
                .ToDictionary(account => account.Name);
        }

        public static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("usage: LinkServer <port>");
                return 2;
            }
            var server = new LinkServer(Path.Combine(AppContext.BaseDirectory, "accounts.txt"));
            Console.WriteLine($"Stand-in link server listening on 127.0.0.1:{server.Start(port)}");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>
        /// Listens on 127.0.0.1 at the port (0 takes a free one) and returns the port.
        /// </summary>
        public int Start(int port)
        {
            ProtocolFactory.RegisterAllProtocols();
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            return ((IPEndPoint)_listener.LocalEndpoint).Port;
        }

        public void Stop() => _listener.Stop();

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    new Thread(() => new Connection(this, client).Run()) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stopped.
            }
        }

        /// <summary>
        /// HMAC-MD5 keyed by the name over the shared key followed by the nonce, as the client's
        /// KeyExchange derives its keys.
        /// </summary>
        private static Octets SessionKey(Account account, Octets nonce) =>
            new Octets(HMACMD5.HashData(Encoding.ASCII.GetBytes(account.Name), account.Key.Concat(nonce.ToArray()).ToArray()));

        private sealed class Connection
        {
            private readonly LinkServer _server;
            private readonly TcpClient _client;
            private readonly NetworkStream _stream;
            private readonly byte[] _challenge = RandomNumberGenerator.GetBytes(16);
            private Account _account;
            private BaseSecurity _input;
            private BaseSecurity _output;
            private uint _localsid;

            public Connection(LinkServer server, TcpClient client)
            {
                _server = server;
                _client = client;
                _stream = client.GetStream();
            }

            public void Run()
            {
                var received = new OctetsStream();
                byte[] buffer = new byte[8192];
                try
                {
                    Send(new challenge { nonce = new Octets(_challenge), edition = new Octets(0) });
                    int count;
                    while ((count = _stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        Octets data = new Octets(buffer.AsSpan(0, count).ToArray());
                        received.WriteBytes((_input?.Update(data) ?? data).ByteArray);
                        (Protocol protocol, int consumed) frame;
                        while ((frame = Protocol.Decode(received)).consumed > 0)
                        {
                            if (frame.protocol is not Protocol protocol)
                                continue;
                            Console.WriteLine($"received {protocol.ToString}");
                            Answer(protocol);
                        }
                        received = new OctetsStream(received.ToArray()[received.Position..]);
                    }
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                    // The client went away.
                }
                _client.Close();
            }

            private void Answer(Protocol protocol)
            {
                switch (protocol)
                {
                    case response answer:
                        string name = Encoding.ASCII.GetString(answer.identity.ToArray());
                        if (!_server._accounts.TryGetValue(name, out _account)
                            || !HMACMD5.HashData(_account.Key, _challenge).SequenceEqual(answer.response_data.ToArray()))
                        {
                            Send(new errorinfo { Errcode = 2, Info = new Octets(Encoding.UTF8.GetBytes("wrong name or password")) });
                            _client.Close();
                            return;
                        }
                        var offer = new KeyExchange { Nonce = new Octets(RandomNumberGenerator.GetBytes(16)) };
                        Send(offer);
                        _input = BaseSecurity.Create(SecurityType.ARCFOURSECURITY);
                        _input.SetParameter(SessionKey(_account, offer.Nonce));
                        break;
                    case KeyExchange exchange when _account != null:
                        _output = BaseSecurity.Create(SecurityType.ARCFOURSECURITY);
                        _output.SetParameter(SessionKey(_account, exchange.Nonce));
                        _localsid = (uint)RandomNumberGenerator.GetInt32(1, int.MaxValue);
                        Send(new onlineannounce { Userid = _account.Userid, Localsid = _localsid });
                        break;
                    case rolelist request when _output != null:
                        var roles = _account.Roles.Select((role, index) => new RoleInfo
                        {
                            roleid = _account.RoleId(index),
                            name = new Octets(Encoding.Unicode.GetBytes(role)),
                            custom_data = new Octets(0),
                            custom_status = new Octets(0),
                            charactermode = new Octets(0),
                            reincarnation_data = new Octets(0),
                            realm_data = new Octets(0),
                        });
                        Send(new RoleListResponse(0, request.Handle, _account.Userid, _localsid, roles.ToList()));
                        break;
                    case selectrole select when _output != null:
                        bool owned = Enumerable.Range(0, _account.Roles.Length).Any(index => _account.RoleId(index) == select.Roleid);
                        Send(new SelectRole_Re { result = owned ? 0 : 1 });
                        break;
                }
            }

            /// <summary>
            /// Once the link is secured, each frame goes out as one compressed packet, then
            /// through RC4.
            /// </summary>
            private void Send(Protocol protocol)
            {
                byte[] frame = protocol.Encode();
                if (_output != null)
                    frame = _output.Update(new Octets(Compress(frame))).ByteArray;
                _stream.Write(frame);
            }

            /// <summary>
            /// MPPC with literals only: 0 and seven bits below 0x80, 10 and seven bits above, then
            /// the code 1111 000000 that ends the packet and zero bits to the byte's end.
            /// </summary>
            private static byte[] Compress(byte[] data)
            {
                var output = new List<byte>();
                int bits = 0, used = 0;
                void Put(int value, int width)
                {
                    bits = (bits << width) | value;
                    for (used += width; used >= 8; used -= 8)
                        output.Add((byte)(bits >> (used - 8)));
                }
                foreach (byte b in data)
                    Put(b < 0x80 ? b : 0x100 | (b & 0x7F), b < 0x80 ? 8 : 9);
                Put(0x3C0, 10);
                if (used > 0)
                    Put(0, 8 - used);
                return output.ToArray();
            }
        }
    }
}
