/*
 * Defines a reply message that carries an integer result and a byte block named auth. Marshal
 * writes the two fields in the same order that Unmarshal reads them, and Clone builds an
 * independent copy.
 */
using System;

namespace CSNetwork.Protocols
{
    /// <summary>
    /// Message whose two payload fields travel as result first, then auth.
    /// </summary>
    public class SelectRole_Re : Protocol
    {
        public int result { get; set; }
        /// <summary>
        /// Starts as an empty Octets, so Marshal and Clone do not meet a null after construction.
        /// </summary>
        public Octets auth { get; set; }

        public SelectRole_Re() : base(ProtocolType.PROTOCOL_SELECTROLE_RE) 
        {
            auth = new Octets(0);
        }

        public override Protocol Clone()
        {
            var copy = new SelectRole_Re();
            
            copy.result = this.result;
            // Wraps auth's bytes in a new Octets instead of reusing the same reference; this
            // throws if auth has been set to null.
            copy.auth = new Octets(this.auth.ToArray());
            
            return copy;
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(this.result);
            os.Write(this.auth);
        }

        public override void Unmarshal(OctetsStream os)
        {
            this.result = os.ReadInt32();
            this.auth = os.ReadOctets();
        }

        public override int PriorPolicy() { return 101; }
        /// <summary>
        /// Payload size limit check: for example 1024 is accepted and 1025 is rejected.
        /// </summary>
        public override bool SizePolicy(int size) { return size <= 1024; }

        // ToString 方法的 property 实现
        public override string ToString
        {
            // Reports an auth length of 0 when auth is null, through the ?. and ?? operators,
            // instead of throwing.
            get { return $"SelectRole_Re(Type={this.Type}, Result={this.result}, Auth Length={this.auth?.Length ?? 0})"; }
        }
    }
}
