using System;

namespace CSNetwork.GPDataType
{
    /// <summary>
    /// FREEFALL (3) equals MOVE | JUMP, so compare modes for equality rather than testing bits.
    /// </summary>
    [Flags]
    public enum MoveMode
    {
        MOVE_STAND = unchecked((int)0),
        MOVE_MOVE = unchecked((int)0x0001),
        MOVE_JUMP = unchecked((int)0x0002),
        MOVE_FREEFALL = unchecked((int)0x0003),
        MOVE_SLIDE = unchecked((int)0x0004)
    }
}
