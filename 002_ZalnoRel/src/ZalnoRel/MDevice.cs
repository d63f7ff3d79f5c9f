/*
 * Wraps native device services in static calls that both C# and Lua code use. Apart from
 * EnableSDKInterface, each method passes a fixed bridge channel, an SDK name and a method-name
 * string to SDKLib.SDKBridge. Fire-and-forget requests go through OnEvent. Queries go through
 * GetArgs and turn its object result into a plain value. When GetArgs yields null, the typed
 * getters return a default (-1, an empty string, false or Rect.zero) instead of throwing. The
 * class keeps no state, so its methods may be called in any order.
 */
using LitJson;
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public static class MDevice
    {
        /// <summary>
        /// 获取指定SDK接口状态是否启用
        /// </summary>
        public static bool EnableSDKInterface(string interfacetype)
        {
            // The interface name is passed straight through and the bridge decides the answer; no
            // channel or SDK name is attached on this path.
            return SDKLib.SDKBridge.EnableSDKInterface(interfacetype);
        }

        /// <summary>
        /// 重启app
        /// </summary>
        public static void ResetGame()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "ResetGame");
        }

        /// <summary>
        /// 通知原生给应用方发消息
        /// </summary>        
        public static void CallNativeVoidFunc(string jsondata)
        {
            // The JSON string is forwarded untouched, and nothing here parses or validates it, so
            // malformed input reaches the native side as it is.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "CallNativeVoidFunc", jsondata);
        }

        /// <summary>
        /// 播放视频
        /// </summary>
        /// <param name="jsondata">传入参数</param>
        public static void PlayFullScreenMovie(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "PlayFullScreenMovie", jsondata);
        }

        /// <summary>
        /// 获取平台类型（Android = 0, iPhonePlayer = 1）
        /// </summary>
        /// <returns></returns>
        public static int GetPlatType()
        {
            // The unboxing cast needs a boxed int from the bridge; a boxed long or string would
            // throw InvalidCastException. A null result maps to -1, outside the documented 0 and
            // 1, so callers can tell a missing answer from a real platform.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetPlatType");
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// 获取手机型号信息
        /// </summary>
        /// <returns></returns>
        public static string GetDeviceModel()
        {
            // ToString turns whatever object comes back into text. Null becomes an empty string
            // rather than null, so callers can concatenate the result without a check.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetDeviceModel");
            if (ret != null)
                return ret.ToString();
            return "";
        }

        /// <summary>
        /// 获取系统信息
        /// </summary>
        /// <returns></returns>
        public static string GetOperatingSystem()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetOperatingSystem");
            if (ret != null)
                return ret.ToString();
            return "";
        }

        /// <summary>
        /// 获取内存数据
        /// </summary>
        /// <returns></returns>
        public static string GetMemoryInfo()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetMemoryInfo");
            if (ret != null)
                return ret.ToString();
            return "";
        }

        /// <summary>
        /// 获取运营商名称,如果是获取wifi下获取不到，并且返回wifi
        /// </summary>
        /// <returns></returns>
        public static string GetProvidersName()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetProvidersName");
            if (ret != null)
            {
                // The raw value is logged through the MDebug singleton before it is returned. A
                // null result skips the log and returns an empty string, so absent data leaves no
                // log line.
                MSingleton<MDebug>.singleton.AddLogF("MDevices GetProvidersName ret = ", ret.ToString());
                return ret.ToString();
            }
            return "";
        }

        /// <summary>
        /// 获取网络类别
        /// </summary>
        /// <returns>类别枚举数据 2G 3G 4G WIFI UNKNOWN</returns>
        public static string GetNetworkType()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetNetworkType");
            if (ret != null)
            {
                // This is logged the same way as GetProvidersName. The returned text is not
                // checked against the documented 2G/3G/4G/WIFI/UNKNOWN set.
                MSingleton<MDebug>.singleton.AddLogF("MDevices GetNetworkType ret = ", ret.ToString());
                return ret.ToString();
            }
            return "";
        }

        /// <summary>
        /// 支持的系统版本
        /// </summary>
        /// <param name="jsondata">传入参数</param>
        /// <returns>true or false</returns>
        public static object AvailableSystemVersion(string jsondata)
        {
            // Unlike the other getters here, this query sends the caller's JSON along with the
            // request.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "AvailableSystemVersion", jsondata);
            if (ret != null)
            {
                MSingleton<MDebug>.singleton.AddLogF("MDevices AvailableSystemVersion ret = ", ret.ToString());

                // The comparison is exact and case-sensitive, so only the text "true" yields a
                // boxed true, while "True" or "1" yield false. A null result also yields false, so
                // the method never returns null despite its object return type.
                if (ret.ToString().Equals("true"))
                    return true;
                else
                    return false;
            }
            return false;
        }

        /// <summary>
        /// 获取图形接口版本
        /// </summary>
        /// <returns></returns>
        public static string GetGraphicAPIVersion()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "GetGraphicAPIVersion");
            if (ret != null)
                return ret.ToString();
            return "";
        }

        /// <summary>
        /// 需要原生明确返回给Lua值的接口调用
        /// <param name="jsondata">传入参数</param>
        /// <returns>返回值由具体方法制定</returns>
        /// </summary>
        public static object CallNativeReturnFunc(string jsondata)
        {
            // The bridge result is returned as it is, with no null default. The caller must handle
            // null and cast to whatever type the named native function gives back.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "CallNativeReturnFunc", jsondata);
            return ret;
        }

        /// <summary>
        /// 获取缩放
        /// </summary>
        public static Rect TryGetScreenScale()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "TryGetScreenScale");
            // This unboxes a UnityEngine.Rect. A null result gives Rect.zero, whose x, y, width
            // and height are all 0.
            if (ret != null)
                return (Rect)ret;
            return Rect.zero;
        }

        /// <summary>
        /// Dra系统权限Lua层的回调函数  （lua侧获取权限时接收回调值）
        /// </summary>
        /// <param name="callback">回调值，用于接收lua</param>
        public static void CheckPermissionByType(string jsondata, LuaInterface.LuaFunction callback)
        {
            // Adapts a Lua function into the Action<string,string> overload below, so Lua and C#
            // callers share one bridge call. Because of the null-conditional call, a null Lua
            // callback still sends the request but drops the reply.
            CheckPermissionByType(jsondata, delegate (string _result, string _permission)
            {
                callback?.Call(_result, _permission);
            });
        }

        /// <summary>
        /// Dra系统权限c#层的回调函数  （c#侧获取权限时接收回调值）
        /// </summary>
        /// <param name="action">回调值，用于接收c#</param>
        public static void CheckPermissionByType(string jsondata, Action<string, string> action)
        {
            // The action is handed to the bridge together with the JSON. Any result and permission
            // strings it receives come from the native side, not from this method.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default,
                "CheckPermissionByType", jsondata, action);
        }
        /// <summary>
        /// 查询当前权限并返回false或者true 若返回值是false，需调用该接口申请权限
        /// </summary>
        /// <param name="jsondata">json数据</param>
        /// <param name="callback">回调通知lua层</param>
        public static void RequestPermissionByType(string jsondata, LuaInterface.LuaFunction callback)
        {
            // Uses the same adapter pattern as the Lua CheckPermissionByType overload, so a null
            // callback still issues the request.
            RequestPermissionByType(jsondata, delegate (string _result, string _permission)
            {
                callback?.Call(_result, _permission);
            });
        }

        /// <summary>
        /// 查询当前权限并返回false或者true 若返回值是false，需调用该接口申请权限
        /// </summary>
        /// <param name="jsondata">json数据</param>
        /// <param name="action">回调通知c#层</param>
        public static void RequestPermissionByType(string jsondata, Action<string, string> action)
        {
            // Has the same shape as CheckPermissionByType but sends the RequestPermissionByType
            // method name, so the action gets the reply to this request and not to the check.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default,
                "RequestPermissionByType", jsondata, action);
        }

        /// <summary>
        /// 跳转到与SDK对应的设置权限界面
        /// </summary>
        public static void OpenSettingPermission()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default,
                "OpenSettingPermission");
        }

        /// <summary>
        /// nativeToast通信
        /// </summary>        
        public static void NativeToast(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "NativeToast", jsondata);
        }

        /// <summary>
        /// app退出到后台 
        /// </summary>
        public static void QuitApplication()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Default, "QuitApplication");
        }

        //------------------------------------------------------------
        //---------------------DeviceMomory SDK-----------------------
        //------------------------------------------------------------
        /// <summary>
        /// 显示当前进程GL内存
        /// </summary>
        /// <returns></returns>
        public static System.Object DumpLogcat()
        {
            // Returns the raw bridge object with no null default. This method and the vibration
            // and heap methods below use the Device channel with the Vibration SDK name instead of
            // Default.
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Vibration, "DumpLogcat");
        }

        /// <summary>
        /// 震动接口
        /// </summary>
        /// <param name="parttern"></param>
        /// <param name="repeat"></param>
        public static void Vibrate(long[] parttern, int repeat)
        {
            // The JSON slot is null because the pattern array and repeat count travel as extra
            // arguments instead of in a JSON payload.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Vibration,
                "Vibrate", null, parttern, repeat);
        }

        /// <summary>
        /// 取消震动
        /// </summary>
        public static void CancelVibrate()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Vibration,
                "CancelVibrate");
        }

        /// <summary>
        /// Mono分配的内存 单位:KB
        /// </summary>
        /// <param name="jsondata"></param>
        public static void AllocMonoHeap(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Vibration,
                "AllocMonoHeap", jsondata);
        }

        /// <summary>
        /// 虚拟机分配的内存 单位:KB
        /// </summary>
        /// <param name="jsondata"></param>
        public static void AllocJavaHeap(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Device, SDKLib.SDKInterface.ESDKName.Vibration,
                "AllocJavaHeap", jsondata);
        }

    }
}
