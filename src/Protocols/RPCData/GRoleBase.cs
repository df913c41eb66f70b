/*
 * Carries one role's base record and converts it to and from an OctetsStream field by field, in
 * one fixed order that Marshal and Unmarshal must both keep. The forbid list is written and read
 * through WriteList and ReadList, and Unmarshal fills the list it already holds rather than
 * assigning a new one. Clone builds a copy that shares no buffers or list with the source. Each
 * byte-buffer field is rebuilt into a new Octets, and each forbid entry is copied through
 * GRoleForbid's own Clone.
 */
using System;
using System.Collections.Generic;

namespace CSNetwork.Protocols.rpcdata
{
    public class GRoleBase : IMarshallable
    {
        public char version;
        public uint id;
        public Octets name;
        public int race;
        public int cls;
        public byte gender;
        public Octets custom_data;
        public Octets config_data;
        public uint custom_stamp;
        public byte status;
        public int delete_time;
        public int create_time;
        public int lastlogin_time;
        /// <summary>
        /// Starts as an empty list, so an instance made with the parameterless constructor already
        /// has a list for ReadList to fill in Unmarshal.
        /// </summary>
        public List<GRoleForbid> forbid = new List<GRoleForbid>();
        public Octets help_states;
        public int reserved1;
        public int reserved2;
        public int reserved3;
        /// <summary>
        /// Sets version to the zero char and leaves every other field at its default, so the Octets
        /// fields stay null until they are assigned or read.
        /// </summary>
        public GRoleBase()
        {
            this.version = '\0';
        }

        public GRoleBase(char l_version, uint l_id, Octets l_name, int l_race, int l_cls, byte l_gender, Octets l_custom_data, Octets l_config_data, uint l_custom_stamp, byte l_status, int l_delete_time, int l_create_time, int l_lastlogin_time, List<GRoleForbid> l_forbid, Octets l_help_states, int l_reserved1, int l_reserved2, int l_reserved3)
        {
            this.version = l_version;
            this.id = l_id;
            this.name = l_name;
            this.race = l_race;
            this.cls = l_cls;
            this.gender = l_gender;
            this.custom_data = l_custom_data;
            this.config_data = l_config_data;
            this.custom_stamp = l_custom_stamp;
            this.status = l_status;
            this.delete_time = l_delete_time;
            this.create_time = l_create_time;
            this.lastlogin_time = l_lastlogin_time;
            // A null list is replaced by an empty one, which keeps forbid non-null for WriteList,
            // ReadList and Clone. A list that is given is stored as is, so the caller and this
            // object share it.
            this.forbid = l_forbid ?? new List<GRoleForbid>();
            this.help_states = l_help_states;
            this.reserved1 = l_reserved1;
            this.reserved2 = l_reserved2;
            this.reserved3 = l_reserved3;
        }

        public void Marshal(OctetsStream os)
        {
            // The char travels as a single byte, and Unmarshal widens that byte back, so only
            // versions 0 to 255 survive a round trip. For example, 0x0105 comes back as 0x05.
            os.Write((byte)this.version);
            os.Write(this.id);
            os.Write(this.name);
            os.Write(this.race);
            os.Write(this.cls);
            os.Write(this.gender);
            os.Write(this.custom_data);
            os.Write(this.config_data);
            os.Write(this.custom_stamp);
            os.Write(this.status);
            os.Write(this.delete_time);
            os.Write(this.create_time);
            os.Write(this.lastlogin_time);
            // The list sits between lastlogin_time and help_states, and the ReadList call in
            // Unmarshal must stay at the same position.
            os.WriteList(this.forbid);
            os.Write(this.help_states);
            os.Write(this.reserved1);
            os.Write(this.reserved2);
            os.Write(this.reserved3);
        }

        /// <summary>
        /// Overwrites this instance in exactly the order Marshal writes. Swapping two reads, or
        /// reading one field at the wrong width, would shift every later field.
        /// </summary>
        public void Unmarshal(OctetsStream os)
        {
            this.version = (char)os.ReadByte();
            this.id = os.ReadUInt32();
            this.name = os.ReadOctets();
            this.race = os.ReadInt32();
            this.cls = os.ReadInt32();
            this.gender = os.ReadByte();
            this.custom_data = os.ReadOctets();
            this.config_data = os.ReadOctets();
            this.custom_stamp = os.ReadUInt32();
            this.status = os.ReadByte();
            this.delete_time = os.ReadInt32();
            this.create_time = os.ReadInt32();
            this.lastlogin_time = os.ReadInt32();
            // Reads into the list object that forbid already references instead of assigning a new
            // one, so that object is the one that receives the entries.
            os.ReadList(this.forbid);
            this.help_states = os.ReadOctets();
            this.reserved1 = os.ReadInt32();
            this.reserved2 = os.ReadInt32();
            this.reserved3 = os.ReadInt32();
        }

        /// <summary>
        /// A null Octets field in the source becomes an empty Octets(0) in the copy, so the
        /// returned object has no null buffers and a non-null forbid list even when the source
        /// lacks them.
        /// </summary>
        public GRoleBase Clone()
        {
            // Sizes the new list to the source count, or to 0 when forbid is null.
            var forbidCopy = new List<GRoleForbid>(forbid?.Count ?? 0);
            if (forbid != null)
            {
                foreach (var x in forbid)
                {
                    // GRoleForbid implements ICloneable, so each non-null entry is copied through
                    // its Clone. A null entry fails the as-cast and is added to the copy as null.
                    ICloneable c = x as ICloneable;
                    if (c != null) forbidCopy.Add((GRoleForbid)c.Clone()); else forbidCopy.Add(x);
                }
            }
            Octets nameCopy = name != null ? new Octets(name.ToArray()) : new Octets(0);
            Octets customDataCopy = custom_data != null ? new Octets(custom_data.ToArray()) : new Octets(0);
            Octets configDataCopy = config_data != null ? new Octets(config_data.ToArray()) : new Octets(0);
            Octets helpStatesCopy = help_states != null ? new Octets(help_states.ToArray()) : new Octets(0);
            return new GRoleBase(version, id, nameCopy, race, cls, gender, customDataCopy, configDataCopy, custom_stamp, status, delete_time, create_time, lastlogin_time, forbidCopy, helpStatesCopy, reserved1, reserved2, reserved3);
        }
    }
}
