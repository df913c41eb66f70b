/*
 * Pairs an inventory slot index and an equipment slot index, each with its own item count.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_EquipItem
    {
        public byte index_inv;
        public byte index_equip;
        public uint count_inv;
        public uint count_equip;
    };
}
