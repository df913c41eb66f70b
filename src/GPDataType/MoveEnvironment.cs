using System;

namespace CSNetwork.GPDataType
{
    /// <summary>
    /// GROUND is zero, so HasFlag(MOVEENV_GROUND) is true for every value.
    /// </summary>
    [Flags]
    public enum MoveEnvironment
    {
        MOVEENV_GROUND = unchecked((int)0),
        MOVEENV_WATER = unchecked((int)0x0001),
        MOVEENV_AIR = unchecked((int)0x0002)
    }
}
