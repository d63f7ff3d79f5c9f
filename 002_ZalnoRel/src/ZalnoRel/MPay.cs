/*
 * Routes payment requests to the native bridge on the PaySdk channel. The PaySDK name is used for
 * init, game top-up, goods purchase and reward queries, and the UAP name for purchase,
 * re-verification and reconnect. Each of these only forwards its JSON, if any, through OnEvent and
 * returns nothing, so payment results must come back by another path. GetDeviceId is the one
 * query: it asks the Account channel under the UAP name and turns a null result into an empty
 * string.
 */
using UnityEngine;

namespace ZalnoRel
{
    public static class MPay
    {
        /// <summary>
        /// 初始化Pay信息
        /// </summary>
        public static void PayInit(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.PaySDK, "PayInit", jsondata);
        }

        /// <summary>
        /// 根据CP传入的游戏ID和游戏参数完成游戏充值。
        /// 展示支付界面充值，可放在结算界面，按CP的要求进行
        /// 点击充值按钮调起支付SDK的支付界面，并产生游戏订单。
        /// </summary>
        public static void PayGame(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.PaySDK, "PayGame", jsondata);
        }

        /// <summary>
        /// 根据CP传入的游戏商品参数完成商品购买。
        /// 点击调起直接支付不显示支付界面。
        /// </summary>
        public static void PayGoods(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.PaySDK, "PayGoods", jsondata);
        }

        /// <summary>
        /// 获取充值返回
        /// </summary>
        public static void GetRewardInfo(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.PaySDK, "GetRewardInfo", jsondata);
        }

        //UAP统一支付协议

        /// <summary>
        /// UAP统一充值
        /// </summary>
        public static void Purchase(string jsondata)
        {
            // The whole order is sent as JSON without being read, so any fields the native side
            // needs must already be in the string.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.UAP, "Purchase", jsondata);
        }


        /// <summary>
        /// 恢复购买通知
        /// </summary>
        public static void ReVerifyPurchase()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.UAP, "ReVerifyPurchase");
        }

        /// <summary>
        /// 重连
        /// </summary>
        public static void ReConnect()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.PaySdk, SDKLib.SDKInterface.ESDKName.UAP, "ReConnect");
        }

        /// <summary>
        /// 获取设备Id
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceId()
        {
            // This queries the Account channel instead of PaySdk. ToString gives the id text, and
            // null gives an empty string.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.UAP, "GetDeviceId");
            if (ret != null)
            {
                return ret.ToString();
            }
            return "";
        }
    }
}
