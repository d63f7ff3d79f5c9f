/*
 * Carries one model reference in a pooled event argument. Clone shares the reference with a copy
 * from MEventPool, and Recycle clears it before handing this instance back, so a pooled instance
 * holds no model.
 */
namespace ZalnoRel
{
    public class MDisplayAttachChangeEventArgs : IEventArg
    {
        public MModel model;
        
        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MDisplayAttachChangeEventArgs>.GetEvent();
            o.model = model;
            return o;
        }

        public void Recycle()
        {
            model = null;
            MEventPool<MDisplayAttachChangeEventArgs>.Recycle(this);
        }

        #endregion
        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
