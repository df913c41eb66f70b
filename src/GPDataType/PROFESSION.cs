/*
 * Gives integer IDs to the twelve professions, numbered from 0 to 11 without gaps.
 */
namespace CSNetwork.GPDataType { 


public static class PROFESSION {
	public const int PROF_WARRIOR             = 0; 
	public const int PROF_MAGE                = 1; 
	public const int PROF_MONK                = 2; 
	public const int PROF_HAG                 = 3; 
	public const int PROF_ORC                 = 4; 
	public const int PROF_GHOST               = 5; 
	public const int PROF_ARCHOR              = 6; 
	public const int PROF_ANGEL               = 7; 
	public const int PROF_JIANLING            = 8; 
	public const int PROF_MEILING             = 9; 
	public const int PROF_YEYING              = 10; 
	public const int PROF_YUEXIAN             = 11; 
	/// <summary>
	/// This value is one past the last ID, so valid values are 0 to 11 and it can size a
	/// per-profession array.
	/// </summary>
	public const int NUM_PROFESSION           = 12; 
} 


}
