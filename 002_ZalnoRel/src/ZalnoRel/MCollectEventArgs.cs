/*
 * Describes a collect action by a collection id, a carried item id, the unique id of the collected
 * item and an interval. Clone copies all four into an instance from MEventPool, Recycle zeroes
 * them before returning this one, and Init sets nothing.
 */
using UnityEngine;
namespace ZalnoRel
{
    public class MCollectEventArgs : IEventArg
    {
        public int collectionId;
        public int carrayItemId;
        public ulong collectionItemUid;
        public float interval;


        #region log
        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MCollectEventArgs>.GetEvent();
            o.collectionId = collectionId;
            o.carrayItemId = carrayItemId;
            o.collectionItemUid = collectionItemUid;
            o.interval = interval;
            return o;
        }

        public void Recycle()
        {
            collectionId = 0;
            carrayItemId = 0;
            collectionItemUid = 0;
            interval = 0.0f;
            MEventPool<MCollectEventArgs>.Recycle(this);
        }

        #endregion

        #region 初始化
        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
