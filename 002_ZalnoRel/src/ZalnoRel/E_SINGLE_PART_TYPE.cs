/*
 * Part types run from None to Max, with values 0 to 4 in order.
 */
using System;

namespace ZalnoRel
{
    public enum E_SINGLE_PART_TYPE
    {
        None,
        Single,
        FrameUpper,
        FrameBot,
        Max
    };
}
