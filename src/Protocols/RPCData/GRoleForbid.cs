/*
 * Holds one forbid entry: a type byte, two int times and a reason buffer. Marshal writes them in
 * that order and Unmarshal reads them back in the same order, and Clone copies the reason bytes
 * into a new Octets.
 */
using System;

namespace CSNetwork.Protocols.rpcdata
{
    public class GRoleForbid : IMarshallable, ICloneable
    {
        public byte type;
        public int time;
        public int createtime;
        public Octets reason;

        public GRoleForbid()
        {
        }

        /// <summary>
        /// Every parameter has a default, but new GRoleForbid() binds to the parameterless
        /// constructor above, which leaves reason null. Only this constructor turns a null reason
        /// into an empty Octets, and Clone relies on that for a null source reason.
        /// </summary>
        public GRoleForbid(byte type = 0, int time = 0, int createtime = 0, Octets reason = null)
        {
            this.type = type;
            this.time = time;
            this.createtime = createtime;
            this.reason = reason ?? new Octets(0);
        }

        public void Marshal(OctetsStream os)
        {
            os.Write(this.type);
            os.Write(this.time);
            os.Write(this.createtime);
            os.Write(this.reason);
        }

        public void Unmarshal(OctetsStream os)
        {
            this.type = os.ReadByte();
            this.time = os.ReadInt32();
            this.createtime = os.ReadInt32();
            this.reason = os.ReadOctets();
        }

        /// <summary>
        /// Copies the entry and its reason, so that GRoleBase.Clone shares nothing with the source.
        /// </summary>
        public object Clone()
        {
            return new GRoleForbid(type, time, createtime, reason == null ? null : new Octets(reason.ToArray()));
        }
    }
}
