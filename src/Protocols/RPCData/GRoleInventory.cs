/*
 * Holds one inventory slot of ten fields and converts it to and from an OctetsStream, using one
 * field order that Marshal and Unmarshal share. RoleInfo keeps a list of these as its equipment
 * and copies each slot through Clone.
 */
namespace CSNetwork.Protocols.RPCData
{
    public class GRoleInventory : IMarshallable
    {
        public uint id;
        public int pos;
        public int count;
        public int max_count;
        public Octets data;
        public int proctype;
        public int expire_date;
        public int guid1;
        public int guid2;
        public int mask;

        public GRoleInventory()
        {
        }

        public GRoleInventory(uint l_id, int l_pos, int l_count, int l_max_count, Octets l_data, int l_proctype, int l_expire_date, int l_guid1, int l_guid2, int l_mask)
        {
            this.id = l_id;
            this.pos = l_pos;
            this.count = l_count;
            this.max_count = l_max_count;
            // The data buffer is stored as given, so the caller and this slot share it until one
            // of them assigns a different Octets.
            this.data = l_data;
            this.proctype = l_proctype;
            this.expire_date = l_expire_date;
            this.guid1 = l_guid1;
            this.guid2 = l_guid2;
            this.mask = l_mask;
        }

        public void Marshal(OctetsStream os)
        {
            os.Write(this.id);
            os.Write(this.pos);
            os.Write(this.count);
            os.Write(this.max_count);
            os.Write(this.data);
            os.Write(this.proctype);
            os.Write(this.expire_date);
            os.Write(this.guid1);
            os.Write(this.guid2);
            os.Write(this.mask);
        }

        /// <summary>
        /// Reads the fields in exactly the order Marshal writes them. id is the only unsigned
        /// field, so it is read with ReadUInt32 to match its uint type.
        /// </summary>
        public void Unmarshal(OctetsStream os)
        {
            this.id = os.ReadUInt32();
            this.pos = os.ReadInt32();
            this.count = os.ReadInt32();
            this.max_count = os.ReadInt32();
            this.data = os.ReadOctets();
            this.proctype = os.ReadInt32();
            this.expire_date = os.ReadInt32();
            this.guid1 = os.ReadInt32();
            this.guid2 = os.ReadInt32();
            this.mask = os.ReadInt32();
        }

        /// <summary>
        /// Copies the slot and its data buffer, so that RoleInfo.Clone shares nothing with the source.
        /// </summary>
        public GRoleInventory Clone()
        {
            // A null data buffer stays null in the copy, unlike RoleInfo.Clone, which turns null
            // buffers into empty ones.
            return new GRoleInventory(id, pos, count, max_count, data == null ? null : new Octets(data.ToArray()), proctype, expire_date, guid1, guid2, mask);
        }
    }
}
