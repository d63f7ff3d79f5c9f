/*
 * Handles the login-challenge packet; Process returns without reading the packet.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    class Process_PtcT2C_LoginChallenge
    {
        public static void Process(PtcT2C_LoginChallenge roPtc)
        {
        }
    }
}
