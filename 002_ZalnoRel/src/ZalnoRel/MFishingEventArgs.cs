/*
 * Describes a fishing setup by a carried item id, a seat item id, a facing value and an
 * auto-fishing end time. Clone copies the four fields into an instance taken from MEventPool,
 * Recycle zeroes each one before returning this instance, and Init leaves them to be set directly.
 */
namespace ZalnoRel
{
    public class MFishingEventArgs : IEventArg
    {
        public int carrayItemId;        // 钓鱼装置类型
        public int seatItemId;          // 玩家朝向类型
        public float face;              // 玩家朝向   
        public long autoFishEndTime;    // 自动参与钓鱼持续时间
        #region Log

        public bool Deprecated { get; set; }

        #endregion


        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MFishingEventArgs>.GetEvent();
            o.carrayItemId = carrayItemId;
            o.seatItemId = seatItemId;
            o.face = face;
            o.autoFishEndTime = autoFishEndTime;
            return o;
        }

        public void Recycle()
        {
            carrayItemId = 0;
            seatItemId = 0;
            face = 0.0f;
            autoFishEndTime = 0;
            MEventPool<MFishingEventArgs>.Recycle(this);
        }
        #endregion
        
        #region 初始化

        public void Init(params object[] param)
        {

        }
        
        #endregion
    }
}
