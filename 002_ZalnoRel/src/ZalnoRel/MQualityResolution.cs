using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// Render resolution by height: the width keeps the screen's aspect. SetResolution lowers the
    /// screen to a height; ResetResolution puts back the resolution the game started with.
    /// </summary>
    public class MQualityResolution : MSingleton<MQualityResolution>
    {
        private int _originWidth = 0;
        private int _originHeight = 0;

        /// <summary>For example a 1920x1080 screen gives 1280 for a height of 720.</summary>
        public int GetResolutionWidth(int height)
        {
            keepOrigin();
            if (_originHeight <= 0) return height;
            return Mathf.RoundToInt((float)height * _originWidth / _originHeight);
        }

        public void SetResolution(int height)
        {
            keepOrigin();
            if (height <= 0) return;
            Screen.SetResolution(GetResolutionWidth(height), height, Screen.fullScreen);
        }

        public void ResetResolution()
        {
            if (_originHeight <= 0) return;
            Screen.SetResolution(_originWidth, _originHeight, Screen.fullScreen);
        }

        private void keepOrigin()
        {
            if (_originHeight > 0) return;
            _originWidth = Screen.width;
            _originHeight = Screen.height;
        }
    }
}
