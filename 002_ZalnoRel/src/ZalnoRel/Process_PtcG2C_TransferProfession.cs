/*
 * Receives a PtcG2C_TransferProfession message and takes no action on it.
 */
using TALNEVEX;
namespace ZalnoRel
{
    internal class Process_PtcG2C_TransferProfession
    {
        public static void Process(PtcG2C_TransferProfession roPtc)
        {
        }
    }
}
