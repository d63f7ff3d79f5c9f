using UnityEngine;

namespace MoonSerializable.HUDMesh
{
    /// <summary>A HUD atlas asset: its material and the data of each named sprite (names[i] owns datas[i]).</summary>
    public class MNameToSpriteList : ScriptableObject
    {
        public Material material;
        public ESpriteName[] names = new ESpriteName[0];
        public SpriteTypeData[] datas = new SpriteTypeData[0];

        public SpriteTypeData GetData(ESpriteName spriteName)
        {
            int i = System.Array.IndexOf(names, spriteName);
            return i >= 0 && i < datas.Length ? datas[i] : null;
        }
    }
}
