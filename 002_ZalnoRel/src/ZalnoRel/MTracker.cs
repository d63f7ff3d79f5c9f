/*
 * Sends attribution tracking calls to the native bridge on the Tracker channel under the Default
 * SDK name. The event, purchase, ad revenue, push token and callback or partner parameter setters
 * each forward a JSON string through OnEvent and return nothing. The three getters, for the ad id,
 * the attribution data and the IDFA, query through GetArgs and convert the result with ToString.
 * They return an empty string when the bridge gives null. No state is kept between calls.
 */
namespace ZalnoRel
{
    public static class MTracker
    {
        /// <summary>
        /// 调用TrackEvent
        /// </summary>
        /// <param name="jsondata"></param>
        public static void TrackEvent(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "TrackEvent", jsondata);

        }

        /// <summary>
        /// 支付信息统计
        /// </summary>
        /// <param name="jsondata"></param>
        public static void TrackPurchaseCpmplete(string jsondata)
        {
            // The method-name string keeps the spelling TrackPurchaseCpmplete and is passed
            // verbatim, so changing it changes which native method is named.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "TrackPurchaseCpmplete", jsondata);

        }

        /// <summary>
        /// 设置回传参数
        /// </summary>
        /// <param name="jsondata"></param>
        public static void TrackAddCallbackParameter(string jsondata)
        {
            // TrackAddCallbackParameter and TrackAddPartnerParameter have the same shape, so the
            // only difference between them is the method name the bridge receives.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "TrackAddCallbackParameter", jsondata);
        }

        /// <summary>
        /// 设置合作参数
        /// </summary>
        /// <param name="jsondata"></param>
        public static void TrackAddPartnerParameter(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "TrackAddPartnerParameter", jsondata);
        }

        /// <summary>
        /// 设置推送参数
        /// </summary>
        /// <param name="jsondata"></param>
        public static void SetPushToken(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "SetPushToken", jsondata);
        }

        /// <summary>
        /// 设置合作参数
        /// </summary>
        /// <param name="jsondata"></param>
        public static void OperaterSessionPartnerParameter(string jsondata)
        {
            // The OperaterSession pair mirrors the TrackAdd pair with separate method names.
            // Nothing here links the two pairs or chooses between them.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "OperaterSessionPartnerParameter", jsondata);
        }

        /// <summary>
        /// 设置回传参数
        /// </summary>
        /// <param name="jsondata"></param>
        public static void OperaterSessionCallbackParameter(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "OperaterSessionCallbackParameter", jsondata);
        }

        /// <summary>
        /// 广告收益回调
        /// </summary>
        /// <param name="jsondata"></param>
        public static void TrackAdRevenue(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "TrackAdRevenue", jsondata);
        }

        /// <summary>
        /// 获得adjust id
        /// </summary>
        /// <returns></returns>
        public static string GetAdid()
        {
            // An empty string stands for a null bridge result, so callers cannot tell an absent id
            // from an id whose text is empty.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "GetAdid");
            if (ret != null)
            {
                return ret.ToString();
            }
            return "";
        }

        /// <summary>
        /// 获得adjust归因数据
        /// </summary>
        /// <returns></returns>
        public static string GetAttribution()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "GetAttribution");
            if (ret != null)
            {
                return ret.ToString();
            }
            return "";
        }

        /// <summary>
        /// 获取 idfa
        /// </summary>
        /// <returns></returns>
        public static string GetIdfa()
        {
            // Follows the same null-to-empty rule, and the text is whatever the returned object's
            // ToString produces.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Tracker, SDKLib.SDKInterface.ESDKName.Default, "GetIdfa");
            if (ret != null)
            {
                return ret.ToString();
            }
            return "";
        }
    }
}
