/*
 * Static wrappers that forward crash-report settings to SDKBridge.OnEvent on the CrashReportBridge
 * channel. Each one passes its own method name as the event name and the caller's JSON string as
 * the payload, with no callbacks. The general calls go to DefaultSdk, while the two filter calls
 * go to BuglySdk instead.
 */
using SDKLib;

namespace ZalnoRel
{
    public static class MCrashReport
    {
        private const SDKInterface.ESDKBridge CrashReportBridge = (SDKInterface.ESDKBridge)2;
        private const SDKInterface.ESDKName DefaultSdk = (SDKInterface.ESDKName)0;
        /// <summary>
        /// Used only by the two filter wrappers below; every other wrapper in this class sends to
        /// DefaultSdk.
        /// </summary>
        private const SDKInterface.ESDKName BuglySdk = (SDKInterface.ESDKName)3;

        public static void SetUserId(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, DefaultSdk, "SetUserId", jsondata, null, null, null);
        }

        public static void SetScene(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, DefaultSdk, "SetScene", jsondata, null, null, null);
        }

        public static void SetAppVersion(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, DefaultSdk, "SetAppVersion", jsondata, null, null, null);
        }

        public static void AddSceneData(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, DefaultSdk, "AddSceneData", jsondata, null, null, null);
        }

        public static void TestCrash()
        {
            // This event carries no payload, so null is passed where the other wrappers pass their
            // JSON string.
            SDKBridge.OnEvent(CrashReportBridge, DefaultSdk, "TestCrash", null, null, null, null);
        }

        public static void BuglySetCrashFilter(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, BuglySdk, "BuglySetCrashFilter", jsondata, null, null, null);
        }

        public static void BuglySetCrashRegularFilter(string jsondata)
        {
            SDKBridge.OnEvent(CrashReportBridge, BuglySdk, "BuglySetCrashRegularFilter", jsondata, null, null, null);
        }
    }
}
