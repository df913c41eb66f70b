using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_own_ivtr_info
    {
        public byte	byPackage;		//	package index
	    /// <summary>
	    /// As a byte, ivtr_size is at most 255.
	    /// </summary>
	    public byte	ivtr_size;		//	size of inventory
	    public uint content_length; 	//	content's length
	    //[variable length data]item list
        public byte[] content;
    };
}
