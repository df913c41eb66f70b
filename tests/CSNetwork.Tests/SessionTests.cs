/*
 * Runs NetworkManager's whole login against a LinkServer on the loopback address. Every protocol
 * the manager raises goes into a blocking queue, and each test waits for the type it expects. One
 * test logs in, lists the roles and selects a listed role and then an unknown one; the other uses
 * a wrong password. xUnit gives each test its own instance, and Dispose closes the manager before
 * stopping the server.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using CSNetwork.Protocols;
using Stubs;
using Xunit;

namespace CSNetwork.Tests
{
    /// <summary>
    /// NetworkManager against the stand-in link server, started here on a free port.
    /// </summary>
    public sealed class SessionTests : IDisposable
    {
        /// <summary>
        /// Accounts are read from accounts.txt in the test output folder.
        /// </summary>
        private readonly LinkServer _server = new LinkServer(Path.Combine(AppContext.BaseDirectory, "accounts.txt"));
        private readonly BlockingCollection<Protocol> _received = new BlockingCollection<Protocol>();
        private NetworkManager _manager;

        private void Login(string name, string password)
        {
            // Port 0 lets the system pick a free port; Start returns the one it chose.
            int port = _server.Start(0);
            _manager = new NetworkManager(name, password);
            // The handler is attached before Connect, so nothing that arrives early is missed.
            _manager.ProtocolReceived += _received.Add;
            _manager.Connect("127.0.0.1", port);
        }

        private T Next<T>() where T : Protocol
        {
            // Protocols of other types are thrown away. Each wait lasts up to 10 seconds, so the
            // whole call can run longer if other types keep arriving.
            while (_received.TryTake(out Protocol protocol, TimeSpan.FromSeconds(10)))
                if (protocol is T wanted)
                    return wanted;
            throw new TimeoutException($"No {typeof(T).Name} arrived.");
        }

        public void Dispose()
        {
            // _manager is still null if Login failed before creating it.
            _manager?.Close();
            _server.Stop();
        }

        [Fact]
        public void LogsInOverTheSecuredLinkListsRolesAndSelectsOne()
        {
            Login("alice", "wonderland");
            onlineannounce announce = Next<onlineannounce>();
            Assert.Equal(1024, announce.Userid);

            // Userid and Localsid come from the announce, and the reply must carry the same
            // localsid back.
            _manager.Send(new rolelist { Userid = announce.Userid, Localsid = announce.Localsid });
            RoleListResponse roles = Next<RoleListResponse>();
            // Role names are UTF-16 little-endian bytes.
            Assert.Equal(new[] { "Alys", "Rabbit" }, roles.rolelist.ConvertAll(role => Encoding.Unicode.GetString(role.name.ToArray())));
            Assert.Equal(announce.Localsid, roles.localsid);

            _manager.Send(new selectrole { Roleid = roles.rolelist[1].roleid });
            // Selecting a listed role gives result 0; the unknown role id 7 gives a non-zero
            // result.
            Assert.Equal(0, Next<SelectRole_Re>().result);
            _manager.Send(new selectrole { Roleid = 7 });
            Assert.NotEqual(0, Next<SelectRole_Re>().result);
        }

        [Fact]
        public void WrongPasswordGetsErrorinfo()
        {
            Login("alice", "not-her-password");
            errorinfo error = Next<errorinfo>();
            // A rejected login gives a non-zero code and a non-empty Info.
            Assert.NotEqual(0, error.Errcode);
            Assert.NotEmpty(error.Info.ToArray());
        }
    }
}
