/*
 * Mirrors NumberDWORDsPlayerNPC.OBJECT_EXT_STATE_COUNT (6) as an enum member, so the two always
 * match.
 */
namespace CSNetwork.GPDataType { public enum OBJECT_EXT_STATE {
	OBJECT_EXT_STATE_COUNT    = NumberDWORDsPlayerNPC.OBJECT_EXT_STATE_COUNT,
} }
