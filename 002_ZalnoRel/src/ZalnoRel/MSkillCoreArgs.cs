/*
 * Carries an effect id, a cooldown and a group cooldown, all starting at zero. Clone copies the
 * three into an instance from MEventPool, Recycle zeroes them again before returning this one, and
 * Init sets nothing.
 */
namespace ZalnoRel
{
    public class MSkillCoreArgs : IEventArg
    {
        public int effectId = 0;
        public float cd = 0;
        public float groupCD = 0;

        #region Log

        public bool Deprecated { get; set; }

        #endregion
        
        
        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MSkillCoreArgs>.GetEvent();
            o.effectId = effectId;
            o.cd = cd;
            o.groupCD = groupCD;
            return o;
        }

        public void Recycle()
        {
            effectId = 0;
            cd = 0;
            groupCD = 0;
            MEventPool<MSkillCoreArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            
        }
        
        #endregion

    }
}
