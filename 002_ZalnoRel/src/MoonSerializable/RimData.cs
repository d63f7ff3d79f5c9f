using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>A model's rim light: colour, width and falloff power.</summary>
    [Serializable]
    public class RimData
    {
        public Color color = Color.white;
        public float rim;
        public float rim_power = 1f;
    }
}
