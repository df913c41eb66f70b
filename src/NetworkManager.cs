using System;
using System.IO;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using CSNetwork.Protocols;
using CSNetwork.Security;

namespace CSNetwork
{
    /// <summary>
    /// The client's session with the link server: connects, answers the challenge and the key
    /// exchange itself, sends protocols and hands every received one to ProtocolReceived.
    /// </summary>
    public class NetworkManager : Manager
    {
        private readonly string _name;
        private readonly string _password;
        private readonly object _sendLock = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        private BaseSecurity _outputSecurity;
        private BaseSecurity _inputSecurity;

        /// <summary>
        /// MD5 of the name followed by the password, set when the challenge arrives: the secret
        /// that the session keys are derived from.
        /// </summary>
        public Octets Nonce { get; private set; } = new Octets(0);

        /// <summary>
        /// Raised on the reading thread for every protocol received, after the session's own
        /// answer to it.
        /// </summary>
        public event Action<Protocol> ProtocolReceived;

        public NetworkManager(string name, string password)
        {
            _name = name;
            _password = password;
        }

        public void Connect(string host, int port)
        {
            ProtocolFactory.RegisterAllProtocols();
            _client = new TcpClient();
            _client.Connect(host, port);
            _stream = _client.GetStream();
            new Thread(Read) { IsBackground = true, Name = "CSNetwork reader" }.Start();
        }

        public void Send(Protocol protocol)
        {
            lock (_sendLock)
            {
                Octets data = new Octets(protocol.Encode());
                if (_outputSecurity != null)
                    data = _outputSecurity.Update(data);
                _stream.Write(data.ByteArray);
            }
        }

        /// <summary>
        /// From now on what is sent goes through security and what is received through
        /// decompressSecurity.
        /// </summary>
        public void SetSecurity(BaseSecurity security, BaseSecurity decompressSecurity)
        {
            lock (_sendLock)
                _outputSecurity = security;
            _inputSecurity = decompressSecurity;
        }

        public void Close()
        {
            _client?.Close();
        }

        public override void OnRecvProtocol(uint sid, Protocol protocol)
        {
            switch (protocol)
            {
                case challenge challenge:
                    Nonce = new Octets(MD5.HashData(Encoding.ASCII.GetBytes(_name + _password)));
                    var answer = new response();
                    answer.Setup(new Octets(Encoding.ASCII.GetBytes(_name)), new Octets(Encoding.ASCII.GetBytes(_password)), challenge.nonce);
                    Send(answer);
                    break;
                case KeyExchange keyExchange:
                    keyExchange.Setup(this, _name);
                    Send(keyExchange);
                    break;
            }
            ProtocolReceived?.Invoke(protocol);
        }

        private void Read()
        {
            var received = new OctetsStream();
            byte[] buffer = new byte[8192];
            try
            {
                int count;
                while ((count = _stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    Octets data = new Octets(buffer.AsSpan(0, count).ToArray());
                    if (_inputSecurity != null)
                        data = _inputSecurity.Update(data);
                    received.WriteBytes(data.ByteArray);
                    while (true)
                    {
                        var (protocol, consumed) = Protocol.Decode(received);
                        if (consumed == 0)
                            break;
                        protocol?.Notify(this, 0);
                    }
                    received = new OctetsStream(received.ToArray()[received.Position..]);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // The connection was closed, by the server or by Close.
            }
        }
    }
}
