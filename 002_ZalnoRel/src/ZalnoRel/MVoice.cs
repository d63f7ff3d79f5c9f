/*
 * Drives native voice features on the ANRT channel. Volume, recording start and stop, and playback
 * start and stop are GetArgs queries under the Default name that return an int status, and -1 is
 * returned whenever the bridge gives null. RegisterCallBack instead goes through OnEvent under the
 * ANRT name. It hands two Lua functions to the native side, one for upload completion and one for
 * playback completion.
 */
using LuaInterface;

namespace ZalnoRel
{
    public static class MVoice
    {
        /// <summary>
        /// 设置语音扬声器音量
        /// </summary>
        /// <param name="jsondata"></param>
        /// <returns></returns>
        public static System.Int32 SetSpeakerVolume(string jsondata)
        {
            // Each unboxing cast needs a boxed int from the bridge. A null result becomes -1,
            // which matches the documented failure code, so a missing answer reads the same as a
            // failed call.
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.Default, "SetSpeakerVolume", jsondata);
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// Dra 开始录音
        /// </summary>
        /// <returns>0成功，-1失败</returns>
        public static System.Int32 StartRecording()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.Default, "StartRecording");
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// Dra 停止录音
        /// </summary>
        /// <returns>0成功，-1失败</returns>
        public static System.Int32 StopRecording()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.Default, "StopRecording");
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// Dra 播放音频文件
        /// </summary>
        /// <param name="jsondata">json数据</param>
        /// <returns>0成功，-1失败</returns>
        public static int PlayRecordedFile(string jsondata)
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.Default, "PlayRecordedFile", jsondata);
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// Dra 停止播放文件
        /// </summary>
        /// <returns>0成功，-1失败</returns>
        public static int StopPlayFile()
        {
            object ret = SDKLib.SDKBridge.GetArgs(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.Default, "StopPlayFile");
            if (ret != null)
                return (int)ret;
            return -1;
        }

        /// <summary>
        /// Dra录音完成的回调函数
        /// </summary>
        /// <param name="uploadFinishCallback">录音完成的回调（lua侧）</param>
        /// <param name="playFinishCallback">播放录音完成的回调（lua侧）</param>
        public static void RegisterCallBack(LuaFunction uploadFinishCallback, LuaFunction playFinishCallback)
        {
            // The JSON slot is null, and both Lua functions travel as extra arguments; they are
            // neither wrapped nor null-checked here, unlike the permission callbacks in MDevice.
            SDKLib.SDKBridge.OnEvent(SDKLib.SDKInterface.ESDKBridge.ANRT, SDKLib.SDKInterface.ESDKName.ANRT, "RegisterCallBack",
                null, uploadFinishCallback, playFinishCallback);
        }

    }
}
