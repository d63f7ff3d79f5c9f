/*
 * Relays security SDK traffic to the native bridge on the TSS channel under the TSS name. The
 * receive path sends a null JSON slot plus the raw bytes and their length as extra arguments. The
 * receive and start-send triggers are each logged through MDebug first, while the login check
 * forwards JSON only and logs nothing.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public static class MTss
    {
        /// <summary>
        /// sdk请求发送消息
        /// </summary>
        public static void OnRcvWhichNeedToSendClientSdk(byte[] bytes, uint length)
        {
            MSingleton<MDebug>.singleton.AddLog("MTss OnRcvWhichNeedToSendClientSdk");
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.TSS, SDKLib.SDKInterface.ESDKName.TSS, "OnRcvWhichNeedToSendClientSdk", null, bytes, length);
        }

        /// <summary>
        /// SDK请求通知应用层立即发送一次或多次数据包
        /// </summary>
        public static void OnStartSend()
        {
            MSingleton<MDebug>.singleton.AddLog("MTss OnStartSend");
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.TSS, SDKLib.SDKInterface.ESDKName.TSS, "OnStartSend");
        }

        /// <summary>
        /// 安全LoginSDK 登陆态检测
        /// </summary>
        public static void OnTssSdkLogin(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.TSS, SDKLib.SDKInterface.ESDKName.TSS, "OnTssSdkLogin", jsondata);
        }
    }
}
