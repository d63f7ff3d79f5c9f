/*
 * Carries a climb start position and the wall trigger involved. Clone copies the position by value
 * and shares the trigger reference with an instance from MEventPool, and Recycle zeroes the
 * position and clears the trigger before returning this one.
 */
namespace ZalnoRel
{
    public class MStartClimbEventArgs : IEventArg
    {
        public UnityEngine.Vector3 startPos;
        public MSceneWallTrigger wallTrigger;
        #region log
        public bool Deprecated { get; set; }
        #endregion
        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MStartClimbEventArgs>.GetEvent();
            o.startPos = startPos;
            o.wallTrigger = wallTrigger;
            return o;
        }

        public void Recycle()
        {
            startPos = UnityEngine.Vector3.zero;
            wallTrigger = null;
            MEventPool<MStartClimbEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
