using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
	/// <summary>
	/// When one matter is enter world before the user is alerted. 
	/// If there are many matters come into view, associated info will be sent from server together.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct cmd_matter_enter_world
	{
		/// <summary>
		/// The record holds only one info_matter, so its size equals info_matter's size.
		/// </summary>
		public info_matter Info;		//	Matter's information
	};
}
