
namespace ZalnoRel
{
    /// <summary>Pooled argument playing a scene object's animation as a trigger result describes it.</summary>
    public class MObjAnimationEventArgs : IEventArg
    {
        public PbLocal.MSceneTriggerResultObjAnimation objAnimData;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MObjAnimationEventArgs>.GetEvent();
            o.objAnimData = objAnimData;
            return o;
        }

        public void Recycle()
        {
            objAnimData = null;
            MEventPool<MObjAnimationEventArgs>.Recycle(this);
        }

        public void Init(params object[] param)
        {
        }
    }
}
