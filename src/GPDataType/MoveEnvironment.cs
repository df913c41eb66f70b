/*
 * Bit flags for the medium an object moves in; ground is 0, the empty set.
 */
using System;

namespace CSNetwork.GPDataType
{
    [Flags]
    public enum MoveEnvironment
    {
        MOVEENV_GROUND = 0,
        MOVEENV_WATER = 0x0001,
        MOVEENV_AIR = 0x0002
    }
}
