namespace CSNetwork.GPDataType { public static class GENDER { public const int GENDER_MALE = 0; public const int GENDER_FEMALE = 1; public const int NUM_GENDER = 2; } }
