/*
 * Fixed binary record read or written byte by byte: sequential layout with Pack = 1 leaves no
 * padding between fields.
 */
using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct info_matter
    {
        public int mid;
        public int tid;
        public A3DVECTOR3 pos;
        public byte dir0;
        public byte dir1;
        public byte rad;
        public byte state;
        public byte value;
    }
}
