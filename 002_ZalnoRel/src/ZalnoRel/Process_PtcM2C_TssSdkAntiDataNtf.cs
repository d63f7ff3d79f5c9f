/*
 * Copies the packet's byte payload into an array and hands it, with its length, to the MTss
 * receive handler.
 */
using TALNEVEX;
using MoonCommonLib;
using Google.Protobuf;
namespace ZalnoRel
{
    class Process_PtcM2C_TssSdkAntiDataNtf
    {
        static public void Process(PtcM2C_TssSdkAntiDataNtf roPtc)
        {
            MTss.OnRcvWhichNeedToSendClientSdk(roPtc.Data.Data.ToByteArray(), (uint)roPtc.Data.Data.Length);
        }
    }
}
