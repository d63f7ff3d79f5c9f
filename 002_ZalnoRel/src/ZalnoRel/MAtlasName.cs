using UnityEngine;

namespace ZalnoRel
{
    /// <summary>
    /// 图集名
    /// </summary>
    public class MAtlasName
    {
        /// <summary>
        /// 主图集
        /// </summary>
        public static readonly string MainAtlas = "main";
    }
}
