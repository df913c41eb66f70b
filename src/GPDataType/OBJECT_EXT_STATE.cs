namespace CSNetwork.GPDataType { public enum OBJECT_EXT_STATE {
	/// <summary>
	/// Keep this equal to NumberDWORDsPlayerNPC.OBJECT_EXT_STATE_COUNT, which is also 6.
	/// </summary>
	OBJECT_EXT_STATE_COUNT    = 6,
} }
