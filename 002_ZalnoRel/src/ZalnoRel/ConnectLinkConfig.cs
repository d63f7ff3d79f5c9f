/*
 * Declares two int-backed enums whose members take implicit values counting up from zero, so MAX
 * ends up as 8.
 */
namespace ZalnoRel
{
    internal enum ServerFlagEnum
    {
        MAINTAIN,

        NEW,

        NORMAL,

        FULL,

        SUGGEST,

        DUMMY,

        DEBUG,

        SMOOTH,

        MAX
    }
    internal enum ServerStateEnum
    {
        TIMEOUT,

        EMPTY,

        NORMAL,

        FULL
    }
}
