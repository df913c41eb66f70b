/*
 * Carries one role's summary, including its equipment list and three float coordinates, and
 * converts it to and from an OctetsStream in one fixed field order. Marshal writes the equipment
 * through WriteList between custom_data and status. Unmarshal reads it back at that same point
 * into the list this instance already holds. Clone makes a copy that shares no buffers or list
 * with the source, and it clones each equipment slot through GRoleInventory.Clone.
 */
using System.Collections.Generic;

namespace CSNetwork.Protocols.RPCData
{
    public class RoleInfo : IMarshallable
    {
        public int roleid;
        public byte gender;
        public byte race;
        public byte occupation;
        public int level;
        public int level2;
        public Octets name;
        public Octets custom_data;
        /// <summary>
        /// Starts as an empty list, so an instance made with the parameterless constructor has a
        /// list for ReadList to fill in Unmarshal.
        /// </summary>
        public List<GRoleInventory> equipment = new List<GRoleInventory>();
        public byte status;
        public int delete_time;
        public int create_time;
        public int lastlogin_time;
        public float posx;
        public float posy;
        public float posz;
        public int worldtag;
        public Octets custom_status;
        public Octets charactermode;
        public int referrer_role;
        public int cash_add;
        public Octets reincarnation_data;
        public Octets realm_data;

        public RoleInfo()
        {
        }

        public RoleInfo(int l_roleid, byte l_gender, byte l_race, byte l_occupation, int l_level, int l_level2, Octets l_name, Octets l_custom_data, List<GRoleInventory> l_equipment, byte l_status, int l_delete_time, int l_create_time, int l_lastlogin_time, float l_posx, float l_posy, float l_posz, int l_worldtag, Octets l_custom_status, Octets l_charactermode, int l_referrer_role, int l_cash_add, Octets l_reincarnation_data, Octets l_realm_data)
        {
            this.roleid = l_roleid;
            this.gender = l_gender;
            this.race = l_race;
            this.occupation = l_occupation;
            this.level = l_level;
            this.level2 = l_level2;
            this.name = l_name;
            this.custom_data = l_custom_data;
            // Unlike the GRoleBase constructor, this one stores a null equipment list as null. A
            // list that is given is shared with the caller, not copied.
            this.equipment = l_equipment;
            this.status = l_status;
            this.delete_time = l_delete_time;
            this.create_time = l_create_time;
            this.lastlogin_time = l_lastlogin_time;
            this.posx = l_posx;
            this.posy = l_posy;
            this.posz = l_posz;
            this.worldtag = l_worldtag;
            this.custom_status = l_custom_status;
            this.charactermode = l_charactermode;
            this.referrer_role = l_referrer_role;
            this.cash_add = l_cash_add;
            this.reincarnation_data = l_reincarnation_data;
            this.realm_data = l_realm_data;
        }

        public void Marshal(OctetsStream os)
        {
            os.Write(this.roleid);
            os.Write(this.gender);
            os.Write(this.race);
            os.Write(this.occupation);
            os.Write(this.level);
            os.Write(this.level2);
            os.Write(this.name);
            os.Write(this.custom_data);
            os.WriteList(this.equipment);
            os.Write(this.status);
            os.Write(this.delete_time);
            os.Write(this.create_time);
            os.Write(this.lastlogin_time);
            // The three coordinates go out as floats between lastlogin_time and worldtag, and
            // Unmarshal reads them back with ReadFloat at the same position.
            os.Write(this.posx);
            os.Write(this.posy);
            os.Write(this.posz);
            os.Write(this.worldtag);
            os.Write(this.custom_status);
            os.Write(this.charactermode);
            os.Write(this.referrer_role);
            os.Write(this.cash_add);
            os.Write(this.reincarnation_data);
            os.Write(this.realm_data);
        }

        /// <summary>
        /// Overwrites this instance in Marshal's order and at Marshal's widths. Reading one of the
        /// byte fields with ReadInt32, for example, would shift every later field.
        /// </summary>
        public void Unmarshal(OctetsStream os)
        {
            this.roleid = os.ReadInt32();
            this.gender = os.ReadByte();
            this.race = os.ReadByte();
            this.occupation = os.ReadByte();
            this.level = os.ReadInt32();
            this.level2 = os.ReadInt32();
            this.name = os.ReadOctets();
            this.custom_data = os.ReadOctets();
            // Fills the list object that equipment already references instead of assigning a new
            // one, so that object is the one that receives the slots.
            os.ReadList(this.equipment);
            this.status = os.ReadByte();
            this.delete_time = os.ReadInt32();
            this.create_time = os.ReadInt32();
            this.lastlogin_time = os.ReadInt32();
            this.posx = os.ReadFloat();
            this.posy = os.ReadFloat();
            this.posz = os.ReadFloat();
            this.worldtag = os.ReadInt32();
            this.custom_status = os.ReadOctets();
            this.charactermode = os.ReadOctets();
            this.referrer_role = os.ReadInt32();
            this.cash_add = os.ReadInt32();
            this.reincarnation_data = os.ReadOctets();
            this.realm_data = os.ReadOctets();
        }

        public RoleInfo Clone()
        {
            // ConvertAll returns a new list of the same length, with each slot replaced by its own
            // copy. Changes to the copied list or its slots leave the source untouched.
            var equipmentCopy = equipment.ConvertAll(item => item.Clone());
            // Each buffer field is rebuilt from its bytes. A null field becomes an empty
            // Octets(0), so the copy has no null buffers even where the source does.
            Octets nameCopy = name != null ? new Octets(name.ToArray()) : new Octets(0);
            Octets customDataCopy = custom_data != null ? new Octets(custom_data.ToArray()) : new Octets(0);
            Octets customStatusCopy = custom_status != null ? new Octets(custom_status.ToArray()) : new Octets(0);
            Octets characterModeCopy = charactermode != null ? new Octets(charactermode.ToArray()) : new Octets(0);
            Octets reincarnationCopy = reincarnation_data != null ? new Octets(reincarnation_data.ToArray()) : new Octets(0);
            Octets realmCopy = realm_data != null ? new Octets(realm_data.ToArray()) : new Octets(0);
            return new RoleInfo(roleid, gender, race, occupation, level, level2, nameCopy, customDataCopy, equipmentCopy, status, delete_time, create_time, lastlogin_time, posx, posy, posz, worldtag, customStatusCopy, characterModeCopy, referrer_role, cash_add, reincarnationCopy, realmCopy);
        }
    }
}
