namespace CSNetwork.GPDataType { public static class PlayerNPCState2 {
	/// <summary>
	/// These are bits of a second state word. Their values overlap PlayerNPCState (0x0001 appears
	/// in both) but carry different meanings.
	/// </summary>
	public const int				GP_STATE2_ISKING =		(0x0001);

	//  The player has specified title
	public const int				GP_STATE2_TITLE =		(0x0002);

	public const int				GP_STATE2_REINCARNATION =	(0x0004);
	public const int				GP_STATE2_REALM =	(0x0008);
	public const int				GP_STATE2_IN_BATTLE =	(0x0010);
	// Faction-Pvp mask for Pvp game
	public const int				GP_STATE2_FACTION_PVP_MASK = (0x0020);
	// The player is male or female
	public const int				GP_STATE2_GENDER = (0x0040); 

}
}
