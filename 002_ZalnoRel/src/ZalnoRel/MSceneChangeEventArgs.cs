/*
 * Carries the id of the scene to change to. Clone copies it into an instance from MEventPool,
 * Recycle resets it to zero and returns this one, and Init leaves it to be set directly.
 */
namespace ZalnoRel
{
    public class MSceneChangeEventArgs : IEventArg
    {
        public uint toSceneId;
        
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
            var o = MEventPool<MSceneChangeEventArgs>.GetEvent();
            o.toSceneId = toSceneId;
            return o;
        }

        /// <summary>
        /// 回收自身
        /// </summary>
        public void Recycle()
        {
            toSceneId = 0;
            MEventPool<MSceneChangeEventArgs>.Recycle(this);
        }

        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
