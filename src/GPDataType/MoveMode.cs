/*
 * Movement modes; under [Flags], MOVE_FREEFALL's value 3 equals MOVE_MOVE | MOVE_JUMP.
 */
using System;

namespace CSNetwork.GPDataType
{
    [Flags]
    public enum MoveMode
    {
        MOVE_STAND = 0,
        MOVE_MOVE = 0x0001,
        MOVE_JUMP = 0x0002,
        MOVE_FREEFALL = 0x0003,
        MOVE_SLIDE = 0x0004
    }
}
