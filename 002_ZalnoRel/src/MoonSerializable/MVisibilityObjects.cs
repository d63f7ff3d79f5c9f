using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>A scene object shown only in the day times and weathers of its masks, and in photo or fly mode when allowed.</summary>
    [Serializable]
    public class MVisibilityObjects
    {
        public GameObject rootObject;
        public MEnvorimentData.DaytimeType daytimeMask;
        public MEnvorimentData.WeatherType weatherMask;
        public bool enableInPhotoMode = true;
        public bool enableInFlyMode = true;
    }
}
