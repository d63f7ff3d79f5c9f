/*
 * Carries a position and the uuid of a trigger object. Clone copies both into an instance taken
 * from MEventPool, Recycle resets them to the zero vector and zero before returning this one, and
 * Init sets nothing.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class MToFishEventArgs : IEventArg
    {
        public Vector3 fishIuresPosition;
        public ulong triggerObjectUuid;
        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            MToFishEventArgs toFishArgs = MEventPool<MToFishEventArgs>.GetEvent();
            toFishArgs.fishIuresPosition = fishIuresPosition;
            toFishArgs.triggerObjectUuid = triggerObjectUuid;
            return toFishArgs;
        }

        public void Recycle()
        {
            fishIuresPosition = Vector3.zero;
            triggerObjectUuid = 0;
            MEventPool<MToFishEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化

        public void Init(params object[] param)
        {

        }

        #endregion
    }
}
