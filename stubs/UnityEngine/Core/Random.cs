// Stands in for the Unity engine (UnityEngine.Random, JsonUtility).
using System;

namespace UnityEngine
{
    public sealed class Random
    {
        public struct State { internal int s; }
        static System.Random s_Rng = new System.Random();
        static int s_Seed;
        public static void InitState(int seed) { s_Seed = seed; s_Rng = new System.Random(seed); }
        public static int seed { get { return s_Seed; } set { InitState(value); } }
        public static State state { get { return new State { s = s_Seed }; } set { InitState(value.s); } }
        public static float value { get { return (float)s_Rng.NextDouble(); } }
        /// <summary>
        /// NextDouble stays below 1, so max is never returned; Unity's float Range can return max.
        /// </summary>
        public static float Range(float min, float max) { return min + (float)s_Rng.NextDouble() * (max - min); }
        public static int Range(int min, int max) { return max <= min ? min : s_Rng.Next(min, max); }
        public static Quaternion rotation { get { return Quaternion.Euler(Range(0f, 360f), Range(0f, 360f), Range(0f, 360f)); } }
    }

    public static class JsonUtility
    {
        static readonly System.Text.Json.JsonSerializerOptions s_Options = new System.Text.Json.JsonSerializerOptions { IncludeFields = true };
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var o = new System.Text.Json.JsonSerializerOptions { IncludeFields = true, WriteIndented = prettyPrint };
            return System.Text.Json.JsonSerializer.Serialize(obj, obj.GetType(), o);
        }
        public static object FromJson(string json, Type type) { return string.IsNullOrEmpty(json) ? null : System.Text.Json.JsonSerializer.Deserialize(json, type, s_Options); }
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            var src = FromJson(json, objectToOverwrite.GetType());
            // Every public field is replaced, so fields absent from the JSON get the values of a
            // new instance; Unity keeps their current values.
            foreach (var f in objectToOverwrite.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public)) f.SetValue(objectToOverwrite, f.GetValue(src));
        }
    }
}
