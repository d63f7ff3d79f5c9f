/*
 * Handles the outcome of the reconnect request. Success tells the connection object the reconnect
 * worked, while any other error code kicks the client with that code and logs it in red.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    class Process_RpcC2T_Reconnect
    {
        public static void OnReply(TALNEVEX.ReconnArg oArg, TALNEVEX.ReconnRes oRes)
        {
            if (oRes.Result == TALNEVEX.ErrorCode.ErrSuccess)
            {
                MSingleton<MNetClient>.singleton.ConnectionObj.OnReconnectResp(true);
            }
            else
            {
                // The error code is cast to uint for the kick, and the same code is logged.
                MSingleton<MNetClient>.singleton.KickedByServer((uint)oRes.Result);
                MSingleton<MDebug>.singleton.AddRedLogF("Reconnect replay, ErrorCode={0}", oRes.Result);
            }
        }

        /// <summary>
        /// A timeout is logged and reported to the connection object as a failed reconnect, without
        /// a kick.
        /// </summary>
        public static void OnTimeout(TALNEVEX.ReconnArg oArg)
        {
            MSingleton<MDebug>.singleton.AddRedLog("Reconnect time out");
            MSingleton<MNetClient>.singleton.ConnectionObj.OnReconnectResp(false);
        }
    }
}
