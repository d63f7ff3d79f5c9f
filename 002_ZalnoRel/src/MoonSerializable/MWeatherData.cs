using System;
using UnityEngine;

namespace MoonSerializable
{
    public class MWeatherData : ScriptableObject
    {
        public enum MapMode
        {
            None,
            Wind,
            Snow,
            Wash,
            Lightning,
        }
    }
}
