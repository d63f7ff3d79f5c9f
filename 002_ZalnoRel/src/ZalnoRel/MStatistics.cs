/*
 * Forwards analytics events to the native bridge on the Statistics channel, choosing the SDK name
 * by event family. Default is used for generic statistics; GSDK for the Gem user, start, end,
 * disconnect, loading, pay and timeout events; and Analytics for user properties. Each method
 * passes its JSON unchanged through OnEvent, or sends no payload at all, and returns nothing, so
 * no event is checked or buffered here.
 */
namespace ZalnoRel
{
    public static class MStatistics
    {
        /// <summary>
        /// 数据统计
        /// </summary>
        public static void DoStatistics(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.Default, "DoStatistics", jsondata);
        }

        /// <summary>
        /// 盖伦
        /// </summary>
        /// <param name="jsondata"></param>
        public static void GemSetUser(string jsondata)
        {
            // Nothing here makes GemSetUser run before the other Gem events.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemSetUser", jsondata);
        }

        /// <summary>
        /// 盖伦,开始进入游戏
        /// </summary>
        /// <param name="jsondata"></param>
        public static void GemAnalyseStart(string jsondata)
        {
            // GemAnalyseStart carries JSON, but GemAnalyseEnd and GemDetectInTimeout send only
            // their method names, so they cannot pass any context from this side.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemAnalyseStart", jsondata);
        }

        /// <summary>
        /// 盖伦，结束进入游戏
        /// </summary>
        public static void GemAnalyseEnd()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemAnalyseEnd");
        }

        /// <summary>
        /// 监控断网
        /// </summary>
        /// <param name="jsondata"></param>
        public static void GemDisconnectEvent(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemDisconnectEvent", jsondata);
        }

        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="jsondata"></param>
        public static void GemLoadingEvent(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemLoadingEvent", jsondata);
        }

        /// <summary>
        /// 付费事件
        /// </summary>
        /// <param name="jsondata"></param>
        public static void GemPayEvent(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemPayEvent", jsondata);
        }


        /// <summary>
        /// 盖伦，进入游戏超时检测
        /// </summary>
        public static void GemDetectInTimeout()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.GSDK, "GemDetectInTimeout");
        }

        /// <summary>
        /// App Matrix统计
        /// </summary>
        /// <param name="jsondata"></param>
        public static void AnalyticsSetUserProperty(string jsondata)
        {
            // This is the only call under the Analytics SDK name, and its JSON is not inspected.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Statistics, SDKLib.SDKInterface.ESDKName.Analytics, "AnalyticsSetUserProperty", jsondata);
        }
    }
}
