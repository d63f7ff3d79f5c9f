/*
 * Supplies screen and device facts to the UI and quality code. It computes a safe screen area from
 * the device's scale rectangle and converts that area into normalized RectTransform anchors. It
 * also rates the device as Low, Middle or High, using a device-name table first and hardware
 * heuristics second. Both the safe area and the device level are cached after the first
 * computation, and onScreenResolutionChange clears the safe-area cache.
 */
using UnityEngine;
using MoonCommonLib;
using SDKLib;

namespace ZalnoRel
{
    /// <summary>
    /// special device's info
    /// </summary>
    public static class SpecialDeviceInfo
    {
        /// <summary>
        /// 苹果X的刘海屏通过代码检测出来比较麻烦，最简单的办法判断安全区域是否全屏
        /// </summary>  
        public static bool SafeAreaIsFullscreen()
        {
            return MCommonFunctions.IsEqual(SafeArea.x, 0f) && MCommonFunctions.IsEqual(SafeArea.y, 0f)
                && MCommonFunctions.IsEqual(SafeArea.width, Screen.width) && MCommonFunctions.IsEqual(SafeArea.height, Screen.height);
        }

        //屏幕信息
        private static Rect _safeArea;
        public static Rect SafeArea
        {
            get
            {
                // Rect.zero is the "not computed" marker, and onScreenResolutionChange sets it
                // again after a resolution change.
                if (_safeArea == Rect.zero)
                {
                    Rect result = MDevice.TryGetScreenScale();
                    float x, y, w, h;
                    // A non-zero device rectangle contributes only its horizontal inset and width;
                    // the vertical span always covers the full screen height.
                    if (result != Rect.zero)
                    {
                        x = result.x;
                        y = 0;
                        w = result.width;
                        h = Screen.height;
                    }
                    else
                    {
                        x = 0;
                        y = 0;
                        w = Screen.width;
                        h = Screen.height;
                    }

                    _safeArea = new Rect(x, y, w, h);
                }

                return _safeArea;
            }
        }

        public static string DeviceModelName
        {
            get
            {
                return MDevice.GetDeviceModel();
            }
        }

        //屏幕信息变化设置为默认
        public static void onScreenResolutionChange(IEventArg args)
        {
            _safeArea = Rect.zero;
        }

        /// <summary>
        /// Converts pixels to 0..1 anchors. Example: x=88 and width=2260 on a 2436-pixel-wide
        /// screen give anchor x from about 0.036 to about 0.964. An area that reaches past the
        /// screen edge is logged and left unapplied.
        /// </summary>
        private static void ApplySafeArea(RectTransform panel, Rect area)
        {
            if (panel == null)
            {
                return;
            }



            // Convert safe area rectangle from absolute pixels to normalised anchor coordinates
            Vector2 anchorMin = area.position;
            Vector2 anchorMax = area.position + area.size;
            anchorMin.x /= Screen.width;
            anchorMin.y /= Screen.height;
            anchorMax.x /= Screen.width;
            anchorMax.y /= Screen.height;

            if (anchorMax.x > 1.0f || anchorMax.y > 1.0f)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("[ApplySafeArea]anchorMax is invalid, x={0}, y={1}", anchorMax.x, anchorMax.y);
                return;
            }

            // Outside iPhone, landscape-right mirrors the anchors around the centre, so an inset
            // on one side moves to the opposite side.
            if (UnityEngine.Application.platform != RuntimePlatform.IPhonePlayer
                && Screen.orientation == ScreenOrientation.LandscapeRight)
            {
                var min = new Vector2(1 - anchorMax.x, 1 - anchorMax.y);
                var max = new Vector2(1 - anchorMin.x, 1 - anchorMin.y);

                anchorMin = min;
                anchorMax = max;
            }

            //스크린 사이즈가 변경됬을때 세이프 에리어 다시설정
            panel.anchorMin = anchorMin;
            panel.anchorMax = anchorMax;
        }

        /// <summary>
        /// A custom rectangle, when given, replaces the cached safe area.
        /// </summary>
        public static void UpdateRect(RectTransform panel, Rect? customRect = null)
        {
            if (panel == null)
            {
                return;
            }

            if (customRect != null)
                ApplySafeArea(panel, customRect.Value);
            else
                ApplySafeArea(panel, SafeArea);
        }

        private static SDKLib.DeviceLevel _deviceLevel;
        public static SDKLib.DeviceLevel DeviceLevel
        {
            get
            {
                // Any value above zero is treated as already resolved and returned from the cache.
                if (_deviceLevel > 0) return _deviceLevel;

                var row = SpecialDeviceTable.singleton.GetByDeviceName(DeviceModelName);
                if (row != null)
                {

                    // A table row with a non-zero level overrides every heuristic below, including
                    // the iPhone rule.
                    if (row.DeviceLevel != 0)
                    {
                        _deviceLevel = (SDKLib.DeviceLevel)row.DeviceLevel;
                        return _deviceLevel;
                    }
                }


                #region 通用设备信息识别系统
                //通用机型判断  有值就走到这里
                if (SystemInfo.processorFrequency == 0 || SystemInfo.systemMemorySize == 0)
                    _deviceLevel = SDKLib.DeviceLevel.Middle;

                if (SystemInfo.processorFrequency <= 1200 || SystemInfo.systemMemorySize <= 850)
                    _deviceLevel = SDKLib.DeviceLevel.Low;

                if (SystemInfo.processorFrequency > 1600 && SystemInfo.systemMemorySize > 1600)
                    _deviceLevel = SDKLib.DeviceLevel.High;

                if (SystemInfo.processorCount >= 8 && SystemInfo.systemMemorySize > 1600)
                    _deviceLevel = SDKLib.DeviceLevel.High;
                #endregion

                //如果找不到型号数据就给一个默认的中档级别
                if (_deviceLevel == SDKLib.DeviceLevel.UnSet)
                    _deviceLevel = SDKLib.DeviceLevel.Middle;

                // Without a table row, iPhones are always rated High.
                if(Application.platform == RuntimePlatform.IPhonePlayer)
                    _deviceLevel = SDKLib.DeviceLevel.High;

                return _deviceLevel;
            }


           
        }
    }
}
