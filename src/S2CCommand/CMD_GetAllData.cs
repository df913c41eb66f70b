/*
 * Its three byte fields are private by default, so only code inside the struct can read or set
 * them.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_GetAllData
    {
        byte byPack;
        byte byEquip;
        byte byTask;
    };
}
