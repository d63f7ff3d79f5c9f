/*
 * Shows a direction marker just in front of the player that points toward a photo task target. A
 * start event records the target and begins guiding. The marker exists only while the horizontal
 * distance to the target exceeds a configured range; inside that range it is removed and a tip is
 * shown instead. Update rechecks the range and recomputes the marker pose, and LateUpdate sends
 * the pose to the effect manager only when the position changed. State is kept in two bits behind
 * the guiding and hidden properties.
 */
using UnityEngine;
using System;
using MoonCommonLib;

namespace ZalnoRel
{
    internal class MTaskPhotoGuideComponent : MComponent
    {
        [Flags] private enum GuideFlag : byte
        {
            None = 0,
            Guiding = 0x01,
            Hidden = 0x02,
        }

        private const string _FX_PATH = "Effects/Prefabs/Creature/Common/Fx_Scene_Dungeon_ZhiLu";
        /// <summary>
        /// Static, so the config value is read once for all instances.
        /// </summary>
        private static float _hiddenRange = MSingleton<MGlobalConfig>.singleton.GetFloat("EdgeToCenterDistance");
        /// <summary>
        /// Distance from the player at which the marker is placed.
        /// </summary>
        private const float _distance = 0.5f;
        
        private Vector3 _target = Vector3.zero;
        /// <summary>
        /// Id of the created effect, with -1 meaning none exists.
        /// </summary>
        private int _fxId = -1;
        private Vector3 _effectPos = Vector3.zero;
        private Vector3 _lastPos = Vector3.zero;
        private Quaternion _effectRot = Quaternion.identity;

        private GuideFlag _flag = GuideFlag.None;

        private MEventHandler _startHanlder;
        private MEventHandler _stopHandler;
        public MTaskPhotoGuideComponent()
        {
            _startHanlder = _onStartGuide;
            _stopHandler = _onStopGuide;
        }

        public override uint ID
        {
            get { return MUUID<MTaskPhotoGuideComponent>.UUID; }
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_PhotoStartGuide, _startHanlder);
            RegisterEvent(MEventType.MEvent_PhotoStopGuide, _stopHandler);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_PhotoStartGuide, _startHanlder);
            RemoveEventListener(MEventType.MEvent_PhotoStopGuide, _stopHandler);
            base.EventUnsubscribe();
        }

        private void _onStartGuide(IEventArg e)
        {
            // Stops any earlier guide first, removing its marker, before the new target is read.
            _onStopGuide(e);

            MGuideEventArgs args = e as MGuideEventArgs;
            if (args == null) return;

            _target = new Vector3(args.position.X, args.position.Y, args.position.Z);
            guiding = true;

            Vector2 player = new Vector2(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.x, MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.z);
            Vector2 target = new Vector2(_target.x, _target.z);
            // Hidden when the target is at or within the range. With a range of 5, a distance of
            // exactly 5 hides the marker.
            hidden = !(Vector2.Distance(player, target) > _hiddenRange);

            if (hidden == false)
            {
                _addFx();
            }
            else
            {
                MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("TASK_PHTOT_GUIDE_TIPS"));
            }

        }

        private void _addFx()
        {
            // Guards against creating a second effect while one exists.
            if (_fxId != -1) return;
            this._calculateEffectTrans();

            MFxMgr.OriginData origin = MSingleton<MFxMgr>.singleton.GetDataFromPool();

            _lastPos = _effectPos;
            origin.position = _effectPos;
            origin.rotation = _effectRot;

            _fxId = MSingleton<MFxMgr>.singleton.CreateFx(_FX_PATH, origin);

            MSingleton<MFxMgr>.singleton.ReturnDataToPool(origin);

        }

        void _onStopGuide (IEventArg e)
        {
            if(guiding)
            {
                guiding = false;
                _removeFx();
            }  
        }

        private void _removeFx()
        {
            if (_fxId == -1) return;

            MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
            _fxId = -1;
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);

            this._validateHidden();
            this._calculateEffectTrans();
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            if (!guiding) return;
            if (_fxId < 0)
            {
                return;
            }

            // Skips the update when the pose position is unchanged since the last send.
            if (_lastPos == _effectPos) return;

            MFxMgr.OriginData origin = MSingleton<MFxMgr>.singleton.GetDataFromPool();

            _lastPos = _effectPos;
            origin.position = _effectPos;
            origin.rotation = _effectRot;

            MSingleton<MFxMgr>.singleton.UpdateFxTrans(_fxId, origin);

            MSingleton<MFxMgr>.singleton.ReturnDataToPool(origin);
        }

        private void _calculateEffectTrans()
        {
            if (!guiding) return;
            Vector3 player = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
            // The direction is normalized before y is zeroed, so height difference shortens it. A
            // target 3 up and 4 away gives (0,0.6,0.8), which becomes (0,0,0.8), placing the
            // marker 0.4 from the player instead of 0.5.
            Vector3 dir = (_target - player).normalized;
            dir.y = 0;

            _effectPos = player + (dir * _distance);
            _effectRot = Quaternion.FromToRotation(Vector3.forward, dir);
        }

        /// <summary>
        /// Recomputes hidden but acts only when its value changes. Becoming hidden while guiding
        /// shows the tip and removes the marker, and becoming visible creates it. When not guiding,
        /// hidden is forced true.
        /// </summary>
        private void _validateHidden()
        {
            bool is_hide = hidden;

            if (!guiding)
            {
                hidden = true;
            }
            else
            {
                Vector2 player = new Vector2(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.x, MSingleton<MEntityMgr>.singleton.PlayerEntity.Position.z);
                Vector2 target = new Vector2(_target.x, _target.z);

                hidden = !(Vector2.Distance(player, target) > _hiddenRange);
            }

            if (hidden == is_hide) return;
            if (hidden)
            {
                if (guiding)
                {
                    MSingleton<MGame>.singleton.LuaEngine.CallFunc<string>("ModuleMgr.TipsMgr.ShowNormalTips", MSingleton<Localization>.singleton.Get("TASK_PHTOT_GUIDE_TIPS"));
                }
                this._removeFx();
            }
            else this._addFx();

        }
        
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            _removeFx();
            // Clears both the guiding and hidden bits.
            _flag = GuideFlag.None;
        }

        private bool guiding
        {
            // Sets or clears only the Guiding bit, leaving Hidden untouched.
            set => _flag = value ? _flag | GuideFlag.Guiding : _flag &  ~GuideFlag.Guiding;
            get => (_flag & GuideFlag.Guiding) == GuideFlag.Guiding;
        }

        private bool hidden
        {
            // Sets or clears only the Hidden bit, leaving Guiding untouched.
            set => _flag = value ? _flag | GuideFlag.Hidden : _flag & ~GuideFlag.Hidden;
            get => (_flag & GuideFlag.Hidden) == GuideFlag.Hidden;
        }
    }
}
