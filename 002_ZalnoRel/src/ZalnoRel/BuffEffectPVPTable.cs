/*
 * Another effect table with the same row layout and lookups as BuffEffectTable. It has its own
 * singleton and its own FileName, which the inherited loading passes to the loader.
 */
using UnityEngine.Profiling;
using ROGameLibs;
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 主键  Key Column = EffectId
    /// </summary>
    public class BuffEffectPVPTable : BuffEffectTable
    {





        /// <summary>
        /// 单例   
        /// </summary>
        public new static BuffEffectPVPTable singleton { get { return _singleton; } }

        public override string FileName { get { return "BuffEffectPVPTable"; } }

        public BuffEffectPVPTable()
        {
        }

        private static BuffEffectPVPTable _singleton = new BuffEffectPVPTable();


    }
}
