/*
 * Defines two pooled event arguments for a skill range preview. The first holds a range value, a
 * skill effect table row, show and follow flags and a position, and the second holds an effect
 * offset, a canceling flag and an upward range. Each Clone copies fields into an instance taken
 * from MEventPool, each Recycle hands this instance back, and neither Init reads its arguments.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MSkillShowRangeEventArgs : IEventArg
    {
        public float skillRange;
        /// <summary>
        /// This is a table row reference, and Recycle sets it to null so that a pooled instance
        /// does not keep the row.
        /// </summary>
        public SkillEffectTable.RowData data;
        public bool showRange;
        public bool needFollow;               // 是否固定特效
        public bool isFollow;
        /// <summary>
        /// Vector3 is a struct, so Clone copies it by value.
        /// </summary>
        public Vector3 pos;

        #region Deprecated 日志

        public bool Deprecated { get; set; }

        #endregion
        
        #region 对象池相关

        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            // The copy shares the same row data and copies the range value, the flags and the position.
            var o = MEventPool<MSkillShowRangeEventArgs>.GetEvent();
            o.data = data;
            o.skillRange = skillRange;
            o.showRange = showRange;
            o.isFollow = isFollow;
            o.needFollow = needFollow;
            o.pos = pos;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            data = null;
            MEventPool<MSkillShowRangeEventArgs>.Recycle(this);
        }
        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }

    /// <summary>
    /// Recycle resets all three fields, to the zero vector, false and zero, before returning this
    /// instance.
    /// </summary>
    public class MSkillRangePosEventArgs : IEventArg
    {
        public Vector3 effectOffset;
        public bool canceling;                // 当前预览是否是失效状态
        public float upRange;

        #region Deprecated 日志

        public bool Deprecated { get; set; }

        #endregion
        
        #region 对象池相关

        /// <summary>
        /// 克隆一个自身
        /// </summary>
        /// <returns></returns>
        public IEventArg Clone()
        {
            var o = MEventPool<MSkillRangePosEventArgs>.GetEvent();
            o.effectOffset = effectOffset;
            o.canceling = canceling;
            o.upRange = upRange;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            effectOffset = Vector3.zero;
            canceling = false;
            upRange = 0;
            MEventPool<MSkillRangePosEventArgs>.Recycle(this);
        }
        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
