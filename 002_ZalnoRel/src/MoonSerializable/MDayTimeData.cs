/*
 * One time of day's lighting, grading and sky values as an asset, referenced from
 * MEnvorimentData.dayTimeData; creatureLightData links the creature lighting asset meant for the
 * same time.
 */
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Lighting, post effect and sky settings of one time of day.</summary>
    public class MDayTimeData : ScriptableObject
    {
        /// <summary>
        /// DaytimeType is a flags enum, so besides the default DT_Daytime (2) this field can hold a
        /// mix such as DT_Dawn | DT_Dusk (5).
        /// </summary>
        public MEnvorimentData.DaytimeType daytimeType = MEnvorimentData.DaytimeType.DT_Daytime;
        public MCreatureLightData creatureLightData;
        public Vector3 mainLightDir;
        public Vector3 visLightDir;
        public Vector3 moonParam;
        public Color sunColor = Color.white;
        public Color shadowColor = Color.black;
        public Color sceneColor = Color.white;
        public Color camSkyboxColor = Color.black;
        public Color cloudEnvorimentColor = Color.white;
        public Color grassEnvorimentColor = Color.white;
        public Color grassEnvorimentDarkColor = Color.black;
        public Color treeEnvorimentColor = Color.white;
        public Color terrainLightColor = Color.white;
        public Color terrainDarkColor = Color.black;
        /// <summary>
        /// The numeric grading and threshold values start at 0 unless the asset sets them.
        /// </summary>
        public float terrainThreshold;
        public float bloomIntensity;
        public float temperature;
        public float tint;
        public float saturation;
        public float exposure;
        public float contrast;
        public bool enableHeatDistortion;
        public bool useSpecialDayTimeParamPack;
        public Color skyboxTintColor = Color.white;
        public Color skyboxCloudBrightColor = Color.white;
        /// <summary>
        /// With enableMoon false, moonParam is still stored; only this flag records whether the
        /// moon is shown.
        /// </summary>
        public bool enableMoon;
        public Color horizonColor = Color.white;
        public Color zenithColor = Color.white;
        public float horizonPos;
        public float zenithPos;
    }
}
