using UnityEngine;

namespace MoonSerializable.HUDMesh
{
    /// <summary>
    /// A HUD text style asset: font style and size, colour, outline and spacing of the characters.
    /// </summary>
    public class MTextConfigData : ScriptableObject
    {
        public FontStyle Style = FontStyle.Normal;
        public int Size = 20;
        public Color MColor = Color.white;
        public Color OutlineColor = Color.black;
        public ETextOutlineLevel OutlineLevel;
        public int OutlineOffset = 1;
        public int CharDistance;
    }
}
