/*
 * Pairs the object ID nid with vis_tid; two ints, eight bytes in all.
 */
namespace CSNetwork.GPDataType {
public struct cmd_npc_visible_tid_notify {
	public int	nid;		// object ID
    public int vis_tid;
};
}
