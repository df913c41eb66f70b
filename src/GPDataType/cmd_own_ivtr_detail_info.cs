using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct cmd_own_ivtr_detail_info
    {
        public byte	byPackage;		//	package index
	    public byte	ivtr_size;		//	size of inventory
	    public uint content_length; 	//	content's length
	    //[variable length data]item list
        public byte[] content;

    };
}
