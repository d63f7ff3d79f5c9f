using System;
using UnityEngine;

namespace MoonSerializable
{
    /// <summary>
    /// The battle HUD word data: the material, the icon and font sets, the draw pool tiers and, for
    /// each word type, one cell per curve.
    /// </summary>
    public class DataAssembly : MonoBehaviour
    {
        public Material mat;
        public SpriteAssembly spriteAssembly;
        public FontAssembly fontAssembly;
        public MiscData miscData = new MiscData();
        public TypeData[] typeDatas = new TypeData[0];

        [Serializable]
        public class MiscData
        {
            public int[] poolSize = new int[0];
        }

        [Serializable]
        public class TypeData
        {
            public HudWordType type;
            public DataCell[] cells = new DataCell[0];
        }

        private TypeData Find(HudWordType type)
        {
            foreach (var data in typeDatas)
            {
                if (data.type == type)
                    return data;
            }
            return null;
        }

        /// <summary>How many curves the type has; 0 for a type without data.</summary>
        public int GetDataSizeByType(HudWordType type)
        {
            var data = Find(type);
            return data == null ? 0 : data.cells.Length;
        }

        /// <summary>The cell of the type on that curve, or null.</summary>
        public DataCell GetDataByType(HudWordType type, int curvePosID)
        {
            var data = Find(type);
            if (data == null || curvePosID < 0 || curvePosID >= data.cells.Length)
                return null;
            return data.cells[curvePosID];
        }
    }
}
