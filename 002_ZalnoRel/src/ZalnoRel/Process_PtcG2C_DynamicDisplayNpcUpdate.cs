/*
 * Receives a PtcG2C_DynamicDisplayNpcUpdate message and takes no action on it.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_PtcG2C_DynamicDisplayNpcUpdate
    {
        public static void Process(PtcG2C_DynamicDisplayNpcUpdate roPtc)
        {
        }
    }
}
