namespace CSNetwork.GPDataType { public static class NumberDWORDsPlayerNPC { public const int OBJECT_EXT_STATE_COUNT = (6); } }
