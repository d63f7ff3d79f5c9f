/*
 * Carries a vehicle id and a ride flag for mounting or dismounting a battle vehicle. Clone copies
 * both into an instance from MEventPool, and Recycle resets them to 0 and false, the dismount
 * values named in the field comments.
 */
namespace ZalnoRel
{
    public class MRideBattleVehicleEventArgs : IEventArg
    {
        public int vehicleID;   // 0则是下马
        public bool isRide;    // 能移动表示上马,true表示上马,false表示下马


        #region log

        public bool Deprecated { get; set; }

        #endregion

        #region Pool

        public IEventArg Clone()
        {
            var o = MEventPool<MRideBattleVehicleEventArgs>.GetEvent();
            o.vehicleID = vehicleID;
            o.isRide = isRide;
            return o;
        }

        public void Recycle()
        {
            vehicleID = 0;
            isRide = false;
            MEventPool<MRideBattleVehicleEventArgs>.Recycle(this);
        }
        #endregion
        #region 初始化

        public void Init(params object[] param)
        {

        }
        #endregion
    }
}
