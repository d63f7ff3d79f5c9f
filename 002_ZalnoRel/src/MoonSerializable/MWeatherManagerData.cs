using System;
using UnityEngine;

namespace MoonSerializable
{
    public class MWeatherManagerData : ScriptableObject
    {
        public class WeatherSkyParamPack
        {
        }
    }
}
