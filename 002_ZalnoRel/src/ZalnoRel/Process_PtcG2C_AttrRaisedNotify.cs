/*
 * Handles the attribute-raised notification; Process returns without reading the packet.
 */
using ZalnoRel;
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcG2C_AttrRaisedNotify
    {
        static public void Process(PtcG2C_AttrRaisedNotify roPtc)
        {
        }
    }
}
