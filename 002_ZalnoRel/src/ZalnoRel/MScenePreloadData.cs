/*
 * Plain data types describing a box collider: an integer x/y/z triple and a holder for trigger id,
 * tag, position, rotation, scale and layer.
 */
using UnityEngine;

namespace ZalnoRel
{
    public struct MVector3Int
    {
        public int x;
        public int y;
        public int z;

        public MVector3Int(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class BoxColliderData
    {
        public long triggerId;
        public string tag;
        /// <summary>
        /// Each vector starts at 0,0,0, and the layer starts at 0.
        /// </summary>
        public MVector3Int pos = new MVector3Int(0, 0, 0);
        public MVector3Int rot = new MVector3Int(0, 0, 0);
        public MVector3Int scale = new MVector3Int(0, 0, 0);
        public int layer = 0;
    }
}
