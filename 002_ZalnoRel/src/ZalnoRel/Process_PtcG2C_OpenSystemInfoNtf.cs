/*
 * Handles the open-system-info notification; Process returns without reading the packet.
 */
namespace ZalnoRel
{
    class Process_PtcG2C_OpenSystemInfoNtf
    {
        public static void Process(PtcG2C_OpenSystemInfoNtf roPtc)
        {
        }
    }
}
