using System.Runtime.InteropServices;

namespace CSNetwork.GPDataType
{
    /// <summary>
    /// A position or direction: three floats, x then y then z, 12 bytes with no padding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct A3DVECTOR3
    {
        public float x;
        public float y;
        public float z;
    }
}
