/*
 * Keeps one movement effect attached to the root bone of the host entity's VehicleOrModel while
 * the entity is moving and is not riding, transfigured or climbing, outside editor mode. Update
 * picks one of two effect table ids from the current weather. It recreates the effect whenever
 * that id or the entity's speed changes, so the live effect always carries the speed it was
 * created with; when the conditions fail, the effect is destroyed. OnDetachFromHost clears the
 * same state so a reattached component starts fresh.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MFootFxComponent : MComponent
    {
        public override uint ID { get { return MUUID<MFootFxComponent>.UUID; } }

        private const int MoveFxNormal = 120001;
        private const int MoveFxRain = 120002;

        /// <summary>
        /// Handle returned by the fx manager; zero means no effect is live.
        /// </summary>
        private int _moveFxId = 0;
        private int _moveFxTableId = 0;

        /// <summary>
        /// Speed the live effect was created with, compared each frame against AtorSpeed to decide
        /// whether to recreate it.
        /// </summary>
        private float _lastFxSpeed = 1;

        public override void OnDetachFromHost()
        {
            if (_moveFxId != 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_moveFxId);
            }
            _moveFxId = 0;
            _moveFxTableId = 0;
            _lastFxSpeed = 1;
            base.OnDetachFromHost();
        }

        bool needPlayFx()
        {
            return !MGameContext.singleton.IsGameEditorMode && !Entity.IsRideVehicle && !Entity.IsTransfigured && !Entity.IsClimb && Entity.IsMoving;
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            if(needPlayFx())
            {
                MSceneEnvoriment.MWeatherType currentWeatherType = MEnvironWeatherGM.GetWeatherType();
                int currentWeatherFxId = (currentWeatherType == MSceneEnvoriment.MWeatherType.HeavyRain || currentWeatherType == MSceneEnvoriment.MWeatherType.ThunderRain) ? MoveFxRain : MoveFxNormal;

                // Speed is only passed in at creation, so a speed change rebuilds the effect. For
                // example, going from speed 1 to 1.5 rebuilds it once, and on later frames IsEqual
                // holds, so nothing more happens.
                if (_moveFxId == 0 || _moveFxTableId != currentWeatherFxId || MCommonFunctions.IsEqual(_lastFxSpeed, Entity.AtorSpeed) == false)
                {
                    if (_moveFxId > 0)
                    {
                        MSingleton<MFxMgr>.singleton.DestroyFx(_moveFxId);
                    }

                    _moveFxTableId = currentWeatherFxId;
                    _lastFxSpeed = Entity.AtorSpeed;

                    // Pooled origin data is filled, handed to CreateFx and returned to the pool
                    // straight after.
                    var originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
                    originData.speed = _lastFxSpeed;
                    _moveFxId = Entity.VehicleOrModel.CreateFx(currentWeatherFxId, EModelBone.ERoot, originData);
                    MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
                }
            }
            else
            {
                if (_moveFxId != 0)
                {
                    MSingleton<MFxMgr>.singleton.DestroyFx(_moveFxId);
                    _moveFxId = 0;
                }
            }
        }
    }
}
