/*
 * Scales the entity through MEvent_ChangeScale. Start sends the configured scale over the start
 * time, and Stop sends the negated scale over the end time. For a player whose config has at least
 * four entries, Start also takes a camera FOV token for the buff's remaining time and moves the
 * FOV toward a percentage of 30. Stop deletes that token.
 */
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;

namespace ZalnoRel
{
    class MBuffEffectChangeScale : MBuffEffect
    {
        private float start_time_ = 0.0f;
        private float scale_ = 0.0f;
        private float end_time_ = 0.0f;
        public static float MAX_FOV = 120.0f;
        public static float MIN_FOV = 10.0f;
        public static float BASIC_FOV = 30.0f;
        private float _percentFov = 0.0f;
        private int _fovToken = -1;

        public override void Start()
        {
            base.Start ();
            MBuffEffectChangeScaleParam param = (MBuffEffectChangeScaleParam)_data.BuffEffectParam;

            // With no entries nothing happens. A missing start time is 0, and a missing end time
            // copies the start time.
            if (param.splitLength >= 1)
            {
                scale_ = param.scale;

                if (param.splitLength >= 2)
                {
                    start_time_ = param.startTime;
                }
                else
                    start_time_ = 0;

                if (param.splitLength >= 3)
                {
                    end_time_ = param.endTime;
                }
                else
                    end_time_ = start_time_;

                // Both times are raised to at least 0.01, so a config with only a scale uses 0.01
                // for both. This also keeps the speed division below from dividing by zero.
                start_time_ = Mathf.Max(0.01f, start_time_);
                end_time_ = Mathf.Max(0.01f, end_time_);

                MScaleEventArgs changeArgs = MEventPool<MScaleEventArgs>.GetEvent();
                changeArgs.scale = scale_;
                changeArgs.interval = start_time_;

                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ChangeScale, _entity, changeArgs);

                if( _entity.IsPlayer && param.splitLength >= 4)
                {
                    _fovToken = MSingleton<MScene>.singleton.GameCamera.ApplyFovToken(false, _buff.LeftTime);
                    _percentFov = param.percentFov;
                    // For example, percentFov 0.5 gives 30 * 1.5 = 45, a change of 15, and with a
                    // start time of 0.5 a speed of max(3, 15 / 0.5) = 30. A percentFov of -0.9
                    // gives 3, which is raised to the minimum of 10.
                    float finalFov = Mathf.Clamp(BASIC_FOV * (1 + _percentFov), MIN_FOV, MAX_FOV);
                    float changeFov = finalFov - BASIC_FOV;
                    var modeArg = MEventPool<MCameraFovChangeMode>.GetEvent();
                    modeArg.fovChangeMode = CameraFovChangeMode.Uniform;
                    modeArg.speed = Mathf.Max(3f, Mathf.Abs(changeFov) / start_time_);
                    modeArg.token = _fovToken;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFovChangeMode, MSingleton<MScene>.singleton.GameCamera, modeArg);

                    var setFOV = MEventPool<MCameraSetFov>.GetEvent();
                    setFOV.fov = finalFov;
                    setFOV.token = _fovToken;
                    MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraSetFov, MSingleton<MScene>.singleton.GameCamera, setFOV);
                }
            }
        }

        public override void Stop()
        {
            MScaleEventArgs args = MEventPool<MScaleEventArgs>.GetEvent();
            // Uses the scale stored by Start, so Stop without a prior Start sends 0.
            args.scale = -scale_;
            args.interval = end_time_;

            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_ChangeScale, _entity, args);

            // -1 means no FOV token was taken.
            if(_fovToken != -1)
            {
                var deleteToken = MEventPool<MCameraFovDeleteToken>.GetEvent();
                deleteToken.token = _fovToken;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CameraFovDeleteToken, MSingleton<MScene>.singleton.GameCamera, deleteToken);
            }
            scale_ = 0f;
            scale_ = 0.0f;
            end_time_ = 0.0f;
            _percentFov = 0f;
            _fovToken = -1;
            base.Stop();
        }
    }
}
