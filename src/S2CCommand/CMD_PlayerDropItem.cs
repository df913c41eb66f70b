/*
 * Reports an item drop from a package, with a count, a tid and a reason code.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_PlayerDropItem
    {
        public byte byPackage;      //背包位置，eItemInventory（或equipment），或者是背包类型，eItemInventory
        public byte bySlot;         //格子位置，如有byPackage传递的是背包类型，则该位置无效。
        public uint count;
        public int tid;
        public byte reason;
    };
}
