/*
 * Four int fields, 16 bytes, in the default sequential layout for structs.
 */
namespace CSNetwork.GPDataType
{
    public struct cmd_npc_info_00
    {
        public int idNPC;
        public int iHP;
        public int iMaxHP;
        public int iTargetID;
    };
}
