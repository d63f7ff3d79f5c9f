/*
 * Sends share requests to the native bridge on the Share channel. Links go as JSON alone, while
 * images send the JSON plus the raw image bytes as an extra argument, and nothing is returned.
 */
namespace ZalnoRel
{
    public static class MShare
    {
        /// <summary>
        /// 分享连接
        /// </summary>
        public static void ShareLink(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Share, SDKLib.SDKInterface.ESDKName.Default, "ShareLink", jsondata);
        }

        /// <summary>
        /// 分享图片
        /// </summary>
        /// <param name="jsondata"></param>
        public static void ShareImg(string jsondata, byte[] bytes)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Share, SDKLib.SDKInterface.ESDKName.Default, "ShareImg", jsondata, bytes);
        }
    }
}
