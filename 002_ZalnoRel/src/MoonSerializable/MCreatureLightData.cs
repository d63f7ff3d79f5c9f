/*
 * Creature lighting asset; ambient and main light default to white, back light and rim to black,
 * and reflectMap to none.
 */
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Creature lighting of one time of day.</summary>
    public class MCreatureLightData : ScriptableObject
    {
        public Color ambientColor = Color.white;
        public Color mainLightColor = Color.white;
        public Color backLightColor = Color.black;
        public Color rimColor = Color.black;
        public Cubemap reflectMap;
    }
}
