/*
 * Asks the native bridge on the Notification channel for the push token through OnEvent and for
 * tapped-notification data through GetArgs; neither method returns a value to its caller.
 */
namespace ZalnoRel
{
    public static class MPushNotification
    {
        /// <summary>
        /// 获取Firebase的deviceToken
        /// </summary>
        public static void GetMessagingServiceToken()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Notification, SDKLib.SDKInterface.ESDKName.Default,
                "GetMessagingServiceToken");
        }

        /// <summary>
        /// 获取点击的推送数据
        /// </summary>
        public static void GetMessagingdata()
        {
            SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Notification, SDKLib.SDKInterface.ESDKName.Default,
               "GetMessagingdata");
        }
    }
}
