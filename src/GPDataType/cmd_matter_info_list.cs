using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
	/// <summary>
	/// Matter's info list
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct cmd_matter_info_list
	{
		public int count;			//	Matter's count 
		/// <summary>
		/// A single entry is declared whatever count says, so zero or several entries need separate
		/// handling.
		/// </summary>
		public info_matter Info;		//	Matter's information
	};
}
