/*
 * Forwards Maple operations to the native bridge on the Maple channel under the MapleSDK name. The
 * init, tree query and leaf query send a JSON string through OnEvent and return nothing.
 * IsMapleConnected returns the raw GetArgs object, which may be null. No state is kept, and
 * nothing here makes MapleInit run before the queries.
 */
using System;

namespace ZalnoRel
{
    public static class MMaple
    {
        /// <summary>
        /// 初始化Maple代理
        /// </summary>
        /// <param name="jsondata"></param>
        public static void MapleInit(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Maple, SDKLib.SDKInterface.ESDKName.MapleSDK,
                "MapleInit", jsondata);
        }

        /// <summary>
        /// 使用范围内的节点刷新树
        /// </summary>
        /// <param name="jsondata"></param>
        public static void MapleQueryTree(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Maple, SDKLib.SDKInterface.ESDKName.MapleSDK,
                "MapleQueryTree", jsondata);
        }

        /// <summary>
        /// 查询单个节点状态
        /// </summary>
        /// <param name="jsondata"></param>
        public static void MapleQueryLeaf(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Maple, SDKLib.SDKInterface.ESDKName.MapleSDK,
                "MapleQueryLeaf", jsondata);
        }

        /// <summary>
        /// 判断是否已经连接maple，true代表已连接
        /// </summary>
        /// <returns></returns>
        public static System.Object IsMapleConnected()
        {
            // No cast to bool happens here, so callers must test the returned object themselves.
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Maple, SDKLib.SDKInterface.ESDKName.MapleSDK,
               "IsMapleConnected");
        }
    }
}
