/*
 * Holds a single byte array paired with a uint size field.
 */
namespace CSNetwork.S2CCommand
{
    public struct CMD_TaskVarData
    {
        public uint size;
        public byte[] data;
    };
}
