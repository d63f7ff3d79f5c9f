/*
 * Wraps one MSkillChangeRimData reference. Clone shares that same object with a copy taken from
 * MEventPool, so changes made through one are seen through the other, and Recycle clears the
 * reference before returning this instance.
 */
using MoonSerializable;

namespace ZalnoRel
{
    public class MSkillRimChangeEventArgs : IEventArg
    {
        public MSkillChangeRimData data;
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
            var o = MEventPool<MSkillRimChangeEventArgs>.GetEvent();
            o.data = data;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            data = null;
            MEventPool<MSkillRimChangeEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
