// Logs in through NetworkManager, lists the account's roles and selects the first.
// Arguments: host port name password.
using System;
using System.Text;
using System.Threading.Tasks;
using CSNetwork;
using CSNetwork.Protocols;

if (args.Length != 4)
{
    Console.Error.WriteLine("usage: Example <host> <port> <name> <password>");
    return 2;
}

// Completed from the reading thread; TrySetResult keeps only the first outcome and ignores later
// ones.
var exitCode = new TaskCompletionSource<int>();
var manager = new NetworkManager(args[2], args[3]);
// Runs on the reading thread after NetworkManager has answered the challenge and KeyExchange
// itself, so only the steps after login are handled here: onlineannounce, then rolelist, then
// selectrole.
manager.ProtocolReceived += protocol =>
{
    switch (protocol)
    {
        case onlineannounce announce:
            // Echoes the userid and localsid from the announcement.
            manager.Send(new rolelist { Userid = announce.Userid, Localsid = announce.Localsid, Handle = -1 });
            break;
        case RoleListResponse roles:
            foreach (var role in roles.rolelist)
                Console.WriteLine($"role {role.roleid}: {Encoding.Unicode.GetString(role.name.ToArray())}");
            // An account with no roles ends with code 0 and selects nothing.
            if (roles.rolelist.Count == 0)
                exitCode.TrySetResult(0);
            else
                manager.Send(new selectrole { Roleid = roles.rolelist[0].roleid });
            break;
        case SelectRole_Re selected:
            Console.WriteLine($"selectrole result: {selected.result}");
            exitCode.TrySetResult(0);
            break;
        case errorinfo error:
            Console.WriteLine($"error {error.Errcode}: {Encoding.UTF8.GetString(error.Info.ToArray())}");
            exitCode.TrySetResult(1);
            break;
    }
};

// The handler is attached first because Connect starts the reading thread, and a protocol can
// arrive at once.
manager.Connect(args[0], int.Parse(args[1]));
// Exit codes: 2 for usage, 1 after errorinfo, 0 when done, and 3 when nothing finishes within 10
// seconds.
int code = exitCode.Task.Wait(TimeSpan.FromSeconds(10)) ? exitCode.Task.Result : 3;
manager.Close();
return code;
