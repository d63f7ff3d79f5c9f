/*
 * Chooses the shadow focus point each Update and writes it to the host camera's ShadowPoint.
 * During a cutscene shadow shot, the cutscene's point is used. During other cutscenes, or with no
 * player, the point is placed Dis ahead of the camera. With a player that has a vehicle or model,
 * the point sits 3 m ahead of the player along the camera's level forward direction. A player
 * without VehicleOrModel leaves the point unchanged.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCameraShadowPointComponent : MCameraBaseComponent
    {
        /// <summary>
        /// The ID is a hash of the class name rather than an MUUID value.
        /// </summary>
        public static readonly uint _UUID = MCommonFunctions.GetHash("MCameraShadowPointComponent");
        public override uint ID
        {
            get
            {
                return _UUID;
            }
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            if (_hostCam == null) return;

            if (MSingleton<MCutSceneMgr>.singleton.IsPlaying)
            {
                if (MSingleton<MCutSceneMgr>.singleton.IsShadowShotRuning)
                {
                    _hostCam.ShadowPoint = MSingleton<MCutSceneMgr>.singleton.ShadowPoint;
                }
                else//過場 沒有target ,強制給一個位置錯開平行面避免拉長
                {
                    _hostCam.ShadowPoint = _hostCam.TransCam.position + _hostCam.TransCam.forward * _hostCam.Dis;
                }
            }
            else if (null != MSingleton<MEntityMgr>.singleton.PlayerEntity)
            {
                MPlayer player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
                if (null != player.VehicleOrModel)
                {
                    Vector3 forwardXZ = _hostCam.TransCam.forward;
                    // Dropping y keeps the point level with the player. For example, a forward of
                    // (0, −0.6, 0.8) normalizes to (0, 0, 1) and gives a point 3 m straight ahead.
                    forwardXZ.y = 0;

                    _hostCam.ShadowPoint = player.Position + forwardXZ.normalized * 3.0f;
                }
            }
            else // 沒有player , 強制給一個位置錯開平行面避免拉長
            {
                _hostCam.ShadowPoint = _hostCam.TransCam.position + _hostCam.TransCam.forward * _hostCam.Dis;
            }
        }
    }
}
