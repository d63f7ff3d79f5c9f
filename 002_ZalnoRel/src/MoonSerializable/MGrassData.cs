using UnityEngine;

namespace MoonSerializable
{
    /// <summary>A scene's grass: width x height square cells from (originX, originZ), row by row.</summary>
    public class MGrassData : ScriptableObject
    {
        public float originX;
        public float originY; // the ground height when there is no player
        public float originZ;
        public int width;
        public int height;
        public MGrassGrid[] grids = new MGrassGrid[0];
    }
}
