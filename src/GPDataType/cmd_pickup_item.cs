using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType {
    // notify player that he/she has picked up something
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct cmd_pickup_item {

        /// <summary>
        /// With Pack = 1 the record is 18 bytes: four 4-byte fields followed by two single bytes.
        /// </summary>
        public int tid;             // item type ID	物品TID
        public int expire_date;     // item expire time	物品过期时间
        public uint iAmount;            // item amount on ground物品的个数
        public uint iSlotAmount;   // amount in slot	拾取物品的个数
        public byte byPackage;         // 物品放到的包裹
        public byte bySlot;           // 物品放到的物品栏的槽
    };
}
