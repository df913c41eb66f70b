/*
 * Two shop messages: PShopPlayerSell carries ItemId, Count and Price, and PShopDrawItem carries
 * only ItemId. Both encode every field with WriteCompactUInt and decode it with ReadCompactUInt.
 * Neither class overrides PriorPolicy or SizePolicy, so whatever the Protocol base class defines
 * applies to them.
 */
using System;

namespace CSNetwork.Protocols
{
    /// <summary>
    /// Three unsigned fields, all in the compact encoding.
    /// </summary>
    public class PShopPlayerSell : Protocol
    {
        public UInt32 ItemId{get; set;}
        public UInt32 Count{get; set;}
        public UInt32 Price{get; set;}

        public PShopPlayerSell(): base(ProtocolType.PROTOCOL_PSHOPPLAYERSELL)
        {
        }

        public override Protocol Clone()
        {
            var copy = new PShopPlayerSell();
            copy.ItemId = this.ItemId;
            copy.Count = this.Count;
            copy.Price = this.Price;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // The write order ItemId, Count, Price is the wire order, so Unmarshal must read in
            // the same sequence or values land in the wrong properties.
            os.WriteCompactUInt(this.ItemId);
            os.WriteCompactUInt(this.Count);
            os.WriteCompactUInt(this.Price);
        }

        public override void Unmarshal(OctetsStream os)
        {
            // Each read must be the compact counterpart of the compact write; ReadInt32 here would
            // misalign the stream.
            this.ItemId = os.ReadCompactUInt();
            this.Count = os.ReadCompactUInt();
            this.Price = os.ReadCompactUInt();
        }
    }

    public class PShopDrawItem : Protocol
    {
        public UInt32 ItemId{get; set;}

        public PShopDrawItem(): base(ProtocolType.PROTOCOL_PSHOPDRAWITEM)
        {
        }

        public override Protocol Clone()
        {
            var copy = new PShopDrawItem();
            copy.ItemId = this.ItemId;
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            // Same compact writer as PShopPlayerSell, so the reading side must also call
            // ReadCompactUInt.
            os.WriteCompactUInt(this.ItemId);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.ItemId = os.ReadCompactUInt();
        }
    }
}
