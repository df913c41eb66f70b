/*
 * Holds a role-list reply made of four scalar values followed by a list of RoleInfo entries.
 * Marshal writes the fields in a fixed order and Unmarshal reads them back in that same order.
 * Clone builds a new list from each entry's own Clone.
 */
using System;
using System.Collections.Generic;
using CSNetwork.Protocols.RPCData;

namespace CSNetwork.Protocols
{
    public class RoleListResponse : Protocol
    {
        public int result;
        public int handle;
        public int userid;
        public UInt32 localsid;
        /// <summary>
        /// Starts as an empty list, so a default-constructed instance already has a list for
        /// Unmarshal to fill.
        /// </summary>
        public List<RoleInfo> rolelist = new List<RoleInfo>();
        public RoleListResponse() : base(ProtocolType.PROTOCOL_ROLELIST_RE)
        {
        }
        public RoleListResponse(int l_result, int l_handle, int l_userid, UInt32 l_localsid, List<RoleInfo> l_rolelist) : base(ProtocolType.PROTOCOL_ROLELIST_RE)
        {
            result = l_result;
            handle = l_handle;
            userid = l_userid;
            localsid = l_localsid;
            // Stores the caller's list reference as is, so later changes to that list show through
            // this object.
            rolelist = l_rolelist;
        }

        public override Protocol Clone()
        {
            // Builds a new list from each RoleInfo's Clone result, so the copy does not share this
            // list object.
            List<RoleInfo> l_rolelist = rolelist.ConvertAll(role => role.Clone());
            return new RoleListResponse(result, handle, userid, localsid, l_rolelist);
        }

        public override void Marshal(OctetsStream os)
        {
            os.Write(result);
            os.Write(handle);
            os.Write(userid);
            os.Write(localsid);
            os.WriteList<RoleInfo>(rolelist);
        }

        public override void Unmarshal(OctetsStream os)
        {
            result = os.ReadInt32();
            handle = os.ReadInt32();
            userid = os.ReadInt32();
            localsid = os.ReadUInt32();
            // Fills the existing rolelist in place through the stream instead of assigning a new
            // list.
            os.ReadList<RoleInfo>(rolelist);
        }
    }
}
