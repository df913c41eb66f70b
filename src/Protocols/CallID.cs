/*
 * Maps named remote calls to fixed integer identifiers. Each member has an explicit value, so
 * reordering the list does not change any number. The numbers are neither contiguous nor sorted.
 * Casting an unlisted integer gives an unnamed CallID value rather than an error.
 */
namespace CSNetwork.Protocols
{
    public enum CallID
    {
        RPC_TRADESTARTRQST          = 4003,
        RPC_ADDFRIENDRQST           = 204,
        RPC_GAMEZONELIST            = 1001,
        RPC_ROLEALLLIST             = 1004,
        RPC_FRIENDALLLIST           = 1006,
        RPC_USERGETINFO             = 1009,
        RPC_USERSETINFO             = 1010,
        RPC_GROUPGETINFO            = 1011,
        RPC_GROUPSETINFO            = 1012,
        RPC_FRIENDDEL               = 1016,
        RPC_FRIENDMOVE              = 1017,
        RPC_MSGRETRIEVEOFFLINE      = 1021,
        RPC_FINDROLEBYNAME          = 1022,
        RPC_QQADDFRIENDRQST         = 14,
        RPC_FINDROLE                = 1024,
        RPC_FACTIONINVITEJOIN       = 4813,
        RPC_PLAYERPOSITIONRESETRQST = 155
    }
}
