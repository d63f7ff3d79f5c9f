/*
 * Answers each keep-alive ping from the server by sending an ack packet back through the network
 * client.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_PtcT2C_KeepAlivePingReq
    {
        public static void Process(PtcT2C_KeepAlivePingReq roPtc)
        {
            PtcC2T_KeepAlivePingAck ack = PtcC2T_KeepAlivePingAck.GetInstance();
            MSingleton<MNetClient>.singleton.Send(ack);
        }
    }
}
