/*
 * Shows a guide effect half a unit from the player, pointing horizontally toward a target
 * position, from a guide event until a stop-guide event. onGuide replaces any running guide,
 * computes the effect transform and creates the effect. Update recomputes the transform each frame
 * from the player's position, and LateUpdate sends it to the fx manager only when the position has
 * moved. _guiding gates both per-frame steps and StopGuide, so the effect is destroyed once and
 * _fxId goes back to -1.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    class MGuideComponent : MComponent
    {
        public override uint ID { get { return MUUID<MGuideComponent>.UUID; } }

        #region Property
        const string _effectPath = "Effects/Prefabs/Creature/Common/Fx_Scene_Dungeon_ZhiLu";
        const float _distance = 0.5f;

        private bool _guiding = false;
        private Vector3 _target = Vector3.zero;
        private int _fxId = -1;
        private Vector3 _effectPos = Vector3.zero;
        private Vector3 _lastPos = Vector3.zero;
        private Quaternion _effectRot = Quaternion.identity;
        public bool Guiding
        {
            get { return _guiding; }
            set { _guiding = value; }
        }
        public Vector3 Target
        {
            get { return _target; }
            set { _target = value; }
        }
        public int FxId
        {
            get { return _fxId; }
        }

        private MEventHandler _onGuide;
        private MEventHandler _onStopGuide;
        #endregion

        #region Constructor
        public MGuideComponent()
        {
            _onGuide = new MEventHandler(onGuide);
            _onStopGuide = new MEventHandler(onStopGuide);
        }
        #endregion

        #region Function
        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_Guide, _onGuide);
            RegisterEvent(MEventType.MEvent_StopGuide, _onStopGuide);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Guide, _onGuide);
            RemoveEventListener(MEventType.MEvent_StopGuide, _onStopGuide);
            base.EventUnsubscribe();
        }

        void onStopGuide(IEventArg e)
        {
            StopGuide();
        }

        void onGuide(IEventArg e)
        {
            // Stopping first means a second guide event replaces the earlier effect instead of
            // leaving it running.
            StopGuide();
            MGuideEventArgs args = e as MGuideEventArgs;
            // A wrong argument type returns after the old guide was already stopped, so the player
            // is left with no guide.
            if (args == null)
                return;
            _target = new Vector3(args.position.X, args.position.Y, args.position.Z);
            CalculateEffectTrans();

            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            // Recording the creation position lets LateUpdate skip transform updates until the
            // player moves.
            _lastPos = _effectPos;
            originData.position = _effectPos;
            originData.rotation = _effectRot;
            _fxId = MSingleton<MFxMgr>.singleton.CreateFx(_effectPath, originData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
            _guiding = true;
            // A zero scene id matches any scene. A guide for another scene is created and then
            // stopped at once, which leaves _guiding false.
            if(args.sceneId != 0 && args.sceneId != MSingleton<MScene>.singleton.SceneID)
            {
                StopGuide();
            }
        }
        #endregion

        #region Overrides
        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            if (!_guiding)
                return;

            CalculateEffectTrans();
        }

        public override void LateUpdate(float fDeltaT)
        {
            base.LateUpdate(fDeltaT);
            if (!_guiding)
                return;

            // Compares against the position last sent. Unity's Vector3 equality is approximate, so
            // very small moves are skipped.
            if(_lastPos == _effectPos)
            {
                return;
            }
            MFxMgr.OriginData originData = MSingleton<MFxMgr>.singleton.GetDataFromPool();
            _lastPos = _effectPos;
            originData.position = _effectPos;
            originData.rotation = _effectRot;
            MSingleton<MFxMgr>.singleton.UpdateFxTrans(_fxId, originData);
            MSingleton<MFxMgr>.singleton.ReturnDataToPool(originData);
        }
        #endregion

        #region Private
        void StopGuide()
        {
            if (_guiding)
            {
                _guiding = false;
                MSingleton<MFxMgr>.singleton.DestroyFx(_fxId);
                _fxId = -1;
            }
        }

        void CalculateEffectTrans()
        {
            Vector3 currentPos = MSingleton<MEntityMgr>.singleton.PlayerEntity.Position;
            // y is cleared after normalizing, so the offset shrinks when the target is higher or
            // lower than the player. For example, a player at the origin and a target at (3,4,0)
            // give dir (0.6,0,0) and an effect at (0.3,0,0), not 0.5 away.
            Vector3 dir = (_target - currentPos).normalized;
            dir.y = 0;
            _effectPos = currentPos + dir * _distance;
            _effectRot = Quaternion.FromToRotation(Vector3.forward, dir);
        }
        #endregion
    }
}
