/*
 * Describes a terrain grid by its minimum X and Z, its block counts along X and Z, a block side
 * length and a list of unsigned block type values.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PbLocal.Xml
{
    [Serializable]
    public class MTerrainTypeData
    {
        [SerializeField]
        public float min_x;
        [SerializeField]
        public float min_z;
        [SerializeField]
        public int x_blocks_num;
        [SerializeField]
        public int z_blocks_num;
        [SerializeField]
        public List<uint> block_types; //所有地块类型
        [SerializeField]
        public float block_side_length; //地块边长
    }
}
