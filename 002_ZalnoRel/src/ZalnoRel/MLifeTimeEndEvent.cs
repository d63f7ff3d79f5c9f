/*
 * Carries a float lifetime. Clone copies it into an instance taken from MEventPool, Init reads no
 * arguments, and Recycle sets the lifetime back to zero.
 */
namespace ZalnoRel
{
    public class MLifeTimeEndEvent : IEventArg
    {
        public float lifeTime = 0.0f;

        #region Deprecated 日志
        
        public bool Deprecated { get; set; }

        #endregion

        #region Pool
        
        public IEventArg Clone()
        {
            var o = MEventPool<MLifeTimeEndEvent>.GetEvent();
            o.lifeTime = lifeTime;
            return o;
        }
        
        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            //不带参数
        }

        public void Recycle()
        {
            lifeTime = 0.0f;
        }
        #endregion
    }
}
