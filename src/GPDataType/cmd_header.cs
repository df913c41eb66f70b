using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
	/// <summary>
	/// Command header
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct cmd_header
	{
		/// <summary>
		/// This is two bytes, so it holds codes 0 to 65535 but never PROTOCOL_COMMAND (-1).
		/// </summary>
		public ushort cmd;			// 协议号
	}
}
