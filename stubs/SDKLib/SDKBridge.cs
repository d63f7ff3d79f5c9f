// Stand-in for the platform SDK bridge (SDKLib.SDKBridge): no native SDK here, and every payment answers unpaid.
using System;

namespace SDKLib
{
    public static class SDKBridge
    {
        // The answer to the last payment request, as the SDK would send it back.
        public static string LastPayResult { get; private set; }

        // Raised with (sdk, event, answer JSON) when a payment request has been answered.
        public static event Action<SDKInterface.ESDKName, string, string> PayAnswered;

        public static bool EnableSDKInterface(string interfacetype) { return false; }

        public static void OnEvent(SDKInterface.ESDKBridge bridge, SDKInterface.ESDKName sdk, string eventName, string json = null, params object[] args)
        {
            Console.WriteLine("[SDK] " + bridge + "." + sdk + "." + eventName + (json == null ? "" : " " + json));
            if (bridge != SDKInterface.ESDKBridge.PaySdk) return;
            LastPayResult = "{\"event\":\"" + eventName + "\",\"paid\":false,\"code\":-1,\"msg\":\"unpaid\"}";
            if (PayAnswered != null) PayAnswered(sdk, eventName, LastPayResult);
        }

        // Values only a native SDK has: without one there is none.
        public static object GetArgs(SDKInterface.ESDKBridge bridge, SDKInterface.ESDKName sdk, string eventName, string json = null)
        {
            return null;
        }
    }
}
