namespace ZalnoRel
{
    /// <summary>
    /// Byte-backed. The order runs from the fastest (0) to the slowest (3), so a higher value means
    /// a slower network.
    /// </summary>
    public enum NetWorkState : byte
    {
        FAST,

        NORMAL,

        SLOW,

        VERY_SLOW
    }
    /// <summary>
    /// MAX is one past the last real flag and works as the count (8).
    /// </summary>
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
    /// <summary>
    /// TIMEOUT is 0, so a default value reads as timed out.
    /// </summary>
    internal enum ServerStateEnum
    {
        TIMEOUT,

        EMPTY,

        NORMAL,

        FULL
    }
}
