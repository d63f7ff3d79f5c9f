/*
 * Exposes account, login, web view and social-group operations as static calls into the native SDK
 * bridge on its Account channel. The methods are split across three SDK names. AccountSDK covers
 * user center, agreement, language, user info, binding and channel code. Default covers login,
 * logout, auto-login, login state and URL opening. LoginSDK covers web views, info queries,
 * reporting, group management and login-data getters. Most methods fire through OnEvent, with or
 * without a JSON string, and return nothing. The getters return GetArgs' object unchanged,
 * including null. Only OpenURL inspects its input, and it falls back to Unity when the native side
 * does not take the request.
 */
using LitJson;
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public static class MLogin
    {
        /// <summary>
        /// 显示账户中心
        /// </summary>
        public static void ShowUserCenter()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
                "ShowUserCenter");
        }

        /// <summary>
        /// 显示用户协议
        /// </summary>
        public static void ShowAgreement()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
      "ShowAgreement");
        }

        /// <summary>
        /// 设置种子语言
        /// </summary>
        /// <param name="jsondata"></param>
        public static void SetLang(string jsondata)
        {
            // The JSON is passed through unparsed; this method does not check which language it
            // names.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
      "SetLang", jsondata);
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static void GetUserInfo()
        {
            // Despite the Get name, this returns nothing and only fires the request, so any user
            // information must reach the caller by another route.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
      "GetUserInfo");
        }

        /// <summary>
        /// 绑定账户
        /// </summary>
        public static void BindAccount(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
      "BindAccount", jsondata);
        }

        /// <summary>
        /// 设置端游渠道号
        /// </summary>
        /// <param name="jsondata">渠道号</param>
        public static void SetClientChannelCode(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.AccountSDK,
      "SetClientChannelCode", jsondata);
        }

        /// <summary>
        /// 登陆
        /// </summary>
        /// <param name="jsondata">登陆方式</param>
        public static void Login(string jsondata)
        {
            // Login, Logout and AutoLogin go out under the Default SDK name on the Account
            // channel, unlike the AccountSDK methods above.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.Default, "Login", jsondata);
        }

        /// <summary>
        /// 登出
        /// </summary>
        public static void Logout()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.Default, "Logout");
        }

        /// <summary>
        /// 自动登录
        /// </summary>
        public static void AutoLogin()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.Default, "AutoLogin");
        }

        /// <summary>
        /// 判断是否为登录态
        /// </summary>
        public static System.Object IsLogin()
        {
            // Returns the raw bridge object, which may be null. No bool conversion happens here,
            // so callers must cast it themselves.
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.Default, "IsLogin");
        }

        /// <summary>
        /// 打开H5
        /// </summary>
        /// <param name="jsondata">传入参数 必须包含url</param>
        public static void OpenURL(string jsondata)
        {
            // The JSON is parsed with LitJson only to check for the url key; the native side
            // receives the original string, not the parsed object. Malformed JSON makes
            // JsonMapper.ToObject throw before any native call.
            JsonData args = JsonMapper.ToObject(jsondata);
            if (args.Keys.Contains("url"))
            {
                // The result is used only as a handled flag, and its content is ignored.
                object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.Default, "OpenURL", jsondata);
                if (ret == null) //原生SDK没有重写这个接口
                {
                    // Convert.ToString on the JsonData node gives the url text; for example,
                    // {"url":"x"} opens x through Unity's Application.OpenURL.
                    var url = Convert.ToString(args["url"]);
                    Application.OpenURL(url);
                }
            }
            else
            {
                // A missing url key logs an error that contains the whole JSON and opens nothing;
                // no exception is raised.
                MDebug.singleton.AddErrorLogF("[OpenURL]参数不合法，jsondata={0}", jsondata);
            }
        }

        /// <summary>
        /// 打开H5界面
        /// </summary>
        /// <param name="jsondata">传入参数</param>
        public static void OpenFullScreenWebViewWithJson(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
      "OpenFullScreenWebViewWithJson", jsondata);
        }

        /// <summary>
        /// 查询账户信息。回调到openSuccessHandler中
        /// </summary>
        public static void QryMyInfo()
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
      "QryMyInfo");
        }

        /// <summary>
        /// 发送Prajna消息，社交SDK会弹出UI界面，回调到OpenSuccessHandler中
        /// </summary>
        public static void ReportPrajna(string jsondata)
        {
            // ReportPrajna and ReportEvent pass their JSON through untouched, and nothing here
            // reads or checks it.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
      "ReportPrajna", jsondata);
        }

        /// <summary>
        /// 发送绑定上报消息，社交SDK会埋点等
        /// </summary>
        /// <param name="jsondata"></param>
        public static void ReportEvent(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
      "ReportEvent", jsondata);
        }

        /// <summary>
        /// 微信建群
        /// </summary>
        public static void WXCreatGroup(string jsondata)
        {
            // The WX and QQ group method-name strings, including the spellings WXCreatGroup and
            // QQCreatGroup, are passed verbatim, so any edit to them changes which native method
            // is named.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
      "WXCreatGroup", jsondata);
        }

        /// <summary>
        /// 微信加群
        /// </summary>
        public static void WXJoinGroup(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                  "WXJoinGroup", jsondata);
        }

        /// <summary>
        /// 查询微信群关系
        /// </summary>
        public static void WXQueryGroupStatus(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
    "WXQueryGroupStatus", jsondata);
        }

        /// <summary>
        /// 解绑
        /// </summary>
        public static void WXUnbindGroup(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
"WXUnbindGroup", jsondata);
        }

        /// <summary>
        /// 查询QQ群状态
        /// </summary>
        public static void QQQueryGroupStatus(string jsondata)
        {
            // The QQ group methods follow the same pattern: JSON goes in and nothing is returned,
            // so any group status or info must come back through a route outside these methods.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQQueryGroupStatus", jsondata);
        }


        /// <summary>
        /// qq创建群
        /// </summary>
        public static void QQCreatGroup(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQCreatGroup", jsondata);
        }


        /// <summary>
        /// QQ发工会头条
        /// </summary>
        public static void QQRemindGuildLeader(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQRemindGuildLeader", jsondata);
        }

        /// <summary>
        /// 获取QQ群信息
        /// </summary>
        public static void QQQueryGroupInfo(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQQueryGroupInfo", jsondata);
        }


        /// <summary>
        /// 申请加入QQ群
        /// </summary>
        public static void QQJoinGroup(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQJoinGroup", jsondata);
        }


        /// <summary>
        /// QQ解绑
        /// </summary>
        public static void QQUnbindGroup(string jsondata)
        {
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
                "QQUnbindGroup", jsondata);
        }


        /// <summary>
        /// 获取登录数据
        /// </summary>
        public static System.Object GetLoginData()
        {
            // The login-data getters return GetArgs' object unchanged, so null reaches the caller
            // whenever GetArgs returns null, unlike the MDevice getters, which substitute
            // defaults.
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
       "GetLoginData");
        }

        /// <summary>
        /// 获取我的信息
        /// </summary>
        public static System.Object GetMyInfo()
        {
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
       "GetMyInfo");
        }


        /// <summary>
        /// 获取登录类型
        /// </summary>
        public static System.Object GetLoginType()
        {
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
       "GetLoginType");
        }


        /// <summary>
        /// 获取渠道号
        /// </summary>
        public static System.Object GetChannelId()
        {
            // The channel id and the registration channel id are separate queries, and nothing
            // here relates or converts them.
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
       "GetChannelId");
        }


        /// <summary>
        /// 获取注册渠道号
        /// </summary>
        public static System.Object GetRegisterChannelId()
        {
            return SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.Account, SDKLib.SDKInterface.ESDKName.LoginSDK,
       "GetRegisterChannelId");
        }
    }
}
