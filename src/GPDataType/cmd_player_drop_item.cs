using System.Linq;
using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType {
    /// <summary>
    /// Pack = 1 keeps count right after the two slot bytes. The record is 11 bytes, instead of 16
    /// with default alignment.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    internal struct cmd_player_drop_item {
        public byte byPackage;         // 从哪个包裹中扔出 package from which the item drops
        public byte bySlot;           // 从哪个位置,开始扔                  slot from which the item drops
        public int count;             // 扔的数量      amount of the item to drop
        public int tid;               // 扔的物品的tid id
        public byte reason;           // 扔物品的原因（1：主动扔物品，2:翅膀衰减而掉落的物品）
    };
}
