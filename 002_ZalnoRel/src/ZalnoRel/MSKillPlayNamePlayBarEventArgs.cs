/*
 * Carries what a skill name display and its bar need: two total times, the skill name, the elapsed
 * playing time, a sprite name, a bar operation and whether to show time text. Clone copies every
 * field into a pooled instance. Recycle restores Increase and true for the two fields that have
 * initializers and sets the others to zero or null before returning this instance to MEventPool.
 */
using MoonSerializable.HUDMesh;
namespace ZalnoRel
{
    public class MSKillPlayNamePlayBarEventArgs : IEventArg
    {
        public float nameTotalTime;
        public float barTotalTime;
        public string skillName;
        public float playingTime;
        public ESpriteName eSpriteName;
        public BarOperationType eOperate = BarOperationType.Increase;
        public bool needShowTimeText = true;
        #region Log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MSKillPlayNamePlayBarEventArgs>.GetEvent();
            o.nameTotalTime = nameTotalTime;
            o.barTotalTime = barTotalTime;
            o.skillName = skillName;
            o.playingTime = playingTime;
            o.eSpriteName = eSpriteName;
            o.eOperate = eOperate;
            o.needShowTimeText = needShowTimeText;
            return o;
        }

        public void Recycle()
        {
            nameTotalTime = 0.0f;
            barTotalTime = 0.0f;
            skillName = null;
            playingTime = 0.0f;
            // Zero is assigned to the enum directly, so eSpriteName resets to whichever member has
            // the value 0.
            eSpriteName = 0;
            eOperate = BarOperationType.Increase;
            needShowTimeText = true;
            MEventPool<MSKillPlayNamePlayBarEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {
            //无参数
        }

        #endregion
    }
}
