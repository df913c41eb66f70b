/*
 * Bit masks for testing a state word. The NPC masks reuse bits of the player masks: NPC_DELAYDEAD
 * and PARIAH are both 0x8, and NPC_ADDON1 to NPC_ADDON4 equal TEAM through FACTION, so a bit's
 * meaning depends on whose word it is. NPC_ALLADDON is 0x100|0x200|0x400|0x800 = 0xF00, so a test
 * against it is non-zero if any addon bit is set. The player masks fill all 32 bits.
 * GP_STATE_COUNTRY, 0x80000000, is larger than int.MaxValue, so it is a uint, and testing an int
 * state word against it needs a cast to uint.
 */
namespace CSNetwork.GPDataType { public static class PlayerNPCState {
	public const int GP_STATE_SHAPE           =(0x00000001); 
	public const int GP_STATE_EMOTE           =(0x00000002); 
	public const int GP_STATE_INVADER         =(0x00000004); 
	public const int GP_STATE_SITDOWN         =(0x00000020); 
	public const int GP_STATE_EXTEND_PROPERTY =(0x00000040); 
	public const int GP_STATE_CORPSE          =(0x00000080); 
	public const int GP_STATE_PARIAH          =(0x00000008); 
	public const int GP_STATE_FLY             =(0x00000010); 
	public const int GP_STATE_TEAM            =(0x00000100); 
	public const int GP_STATE_TEAMLEADER      =(0x00000200); 
	public const int GP_STATE_ADV_MODE        =(0x00000400); 
	public const int GP_STATE_FACTION         =(0x00000800); 
	public const int GP_STATE_BOOTH           =(0x00001000); 
	public const int GP_STATE_FASHION         =(0x00002000); 
	public const int GP_STATE_GMFLAG          =(0x00004000); 
	public const int GP_STATE_PVPFLAG         =(0x00008000); 
	public const int GP_STATE_EFFECT          =(0x00010000); 
	public const int GP_STATE_INPVPCOMBAT     =(0x00020000); 
	public const int GP_STATE_IN_DUEL         =(0x00040000); 
	public const int GP_STATE_IN_MOUNT        =(0x00080000); 
	public const int GP_STATE_IN_BIND         =(0x00100000); 
	public const int GP_STATE_BC_INVADER      =(0x00200000);
	public const int GP_STATE_BC_DEFENDER     =(0x00400000);
	public const int GP_STATE_SPOUSE          =(0x00800000);
	public const int GP_STATE_GOBLINREFINE    =(0x01000000);
	public const int GP_STATE_SHIELDUSER      =(0x02000000);
	public const int GP_STATE_INVISIBLE       =(0x04000000);
	public const int GP_STATE_EQUIPDISABLED   =(0x08000000); 
	public const int GP_STATE_FORBIDBESELECTED=(0x10000000); 
	public const int GP_STATE_PLAYERFORCE     =(0x20000000); 
	public const int GP_STATE_MULTIOBJ_EFFECT =(0x40000000); 
	public const uint GP_STATE_COUNTRY         =(0x80000000); 
	public const int GP_STATE_NPC_DELAYDEAD   =(0x00000008); 
	public const int GP_STATE_NPC_ADDON1      =(0x00000100); 
	public const int GP_STATE_NPC_ADDON2      =(0x00000200); 
	public const int GP_STATE_NPC_ADDON3      =(0x00000400); 
	public const int GP_STATE_NPC_ADDON4      =(0x00000800); 
	public const int GP_STATE_NPC_ALLADDON    =(GP_STATE_NPC_ADDON1 | GP_STATE_NPC_ADDON2 | GP_STATE_NPC_ADDON3 | GP_STATE_NPC_ADDON4); 
	public const int GP_STATE_NPC_PET         =(0x00001000); 
	public const int GP_STATE_NPC_NAME        =(0x00002000); 
	public const int GP_STATE_NPC_FIXDIR      =(0x00004000); 
	public const int GP_STATE_NPC_MAFIA       =(0x00008000); 
	public const int GP_STATE_NPC_FLY         =(0x00010000); 
	public const int GP_STATE_NPC_SWIM        =(0x00020000); 
}
}
