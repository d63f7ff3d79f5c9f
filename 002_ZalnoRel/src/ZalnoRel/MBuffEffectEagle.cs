/*
 * Spawns a companion eagle entity for the buffed owner when the effect starts, shows or hides it
 * each frame to match the owner's state, and removes it when the effect stops. Init flags the buff
 * for per-frame updates and loads the scenes where no eagle appears. Start creates the eagle with
 * the owner's level, UID and fight group, then registers for follow-teleport events, which snap
 * the eagle onto the owner. No step keeps the eagle as a reference: each one looks it up again by
 * the stored UID, so a missing eagle makes that step do nothing.
 */
using EMotionAnim;
using ZenteVio;
using MoonCommonLib;
using ROGameLibs;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    /// <summary>
    /// 获取附着在entity上的BUFFEffect效果(当前主要是召唤鹰)
    /// </summary>
    public class MBuffEffectEagle : MBuffEffect
    {
        public const string EAGLE_NAME = "Pet_LieYing";

        public const int EAGLE_ENTITYID = 30001;

        /// <summary>
        /// Scene ids in which Start spawns no eagle.
        /// </summary>
        private int[] _specialSceneNotShowEagle;

        /// <summary>
        /// Built once so that Start and Uninit register and remove the same delegate.
        /// </summary>
        private MEventHandler _onTeleport;

        /// <summary>
        /// UID of the spawned eagle, 0 when there is none; getEagle looks it up on every call, so a
        /// destroyed eagle reads as null.
        /// </summary>
        private ulong _eagleUid;

        private Vector3 _offset = Vector3.zero;
        private float _followDistance = 1.5f;
        private Vector3 _targetPos = Vector3.zero;

        public MBuffEffectEagle() : base()
        {
            _offset.x = MGlobalConfig.singleton.EagleX;
            _offset.y = MGlobalConfig.singleton.EagleHeight;
            _offset.z = MGlobalConfig.singleton.EagleZ;
            _followDistance = MGlobalConfig.singleton.FollowDistance;
            _onTeleport = new MEventHandler(onTeleport);
        }


        public override void Init(MBuffEffectConfInfo data, MEntity entity, MBuff buff)
        {
            // Update has to run every frame to keep the eagle's visibility in step with its owner.
            buff.IsNeedUpdate = true;
            _specialSceneNotShowEagle = MGlobalConfig.singleton.GetSequenceOrVectorInt("SpecialSceneNotShowEagle");
            base.Init(data, entity, buff);
        }

        public override void Uninit()
        {
            RemoveEventListener(MEventType.MEvent_FollowTeleport, _onTeleport);

            base.Uninit();
        }

        public override void Start()
        {
            base.Start();

            if (ArrayHelper.IsArrayContain(_specialSceneNotShowEagle, (int)MScene.singleton.SceneData.ID))
            {
                return;
            }

            if (_entity == null)
            {
                return;
            }

            MAttrMonster attr = MAttrMgr.singleton.InitMonsterAttr(
                MEntityMgr.singleton.GenerateUUID(),
                EAGLE_NAME,
                EAGLE_ENTITYID);

            if (attr == null)
            {
                return;
            }

            attr.Level = _entity.AttrComp.Level;
            attr.OwnerUID = _entity.UID;
            attr.FightGroup = _entity.AttrComp.FightGroup;
            attr.SetEntitySpecies(EntitySpecies.Entity_Eagle);

            MEagle entity = MEntityMgr.singleton.CreateEntity(attr, _entity.Position,
                _entity.Rotation, true) as MEagle;

            // If the created entity is not an MEagle, no UID is stored and every later step finds
            // no eagle.
            if (entity != null)
            {
                _entity.EagleUID = entity.UID;
                _eagleUid = entity.UID;
            }

            RegisterEvent(MEventType.MEvent_FollowTeleport, _onTeleport);
        }

        public override void Stop()
        {
            MEagle entity = getEagle();
            if (entity != null)
            {
                entity.Uninit();
                entity = null;
                
            }

            // Resetting the UID makes later Update and teleport calls find no eagle.
            _eagleUid = 0;
            base.Stop();
        }

        public override void Clear()
        {
            base.Clear();
        }

        public override void Update(float deltaTime)
        {
            base.Update(deltaTime);

            MEagle entity = getEagle();
            // While the owner is in the skill state, visibility stays as it was last set.
            if (entity == null || !entity.IsLoaded || _entity.Machine.Current.SelfState == StateDefine.kStateSkill)
            {
                return;
            }

            checkShow();
        }

        private void onTeleport(IEventArg args)
        {
            MEagle entity = getEagle();
            if (entity != null)
            {
                // A teleport puts the eagle directly on the owner's position.
                entity.Position = _entity.Position;
            }
        }

        private MEagle getEagle()
        {
            return MEntityMgr.singleton.GetEntity(_eagleUid) as MEagle;
        }

        private void checkShow()
        {
            MEagle entity = getEagle();

            if (_entity == null || entity == null)
            {
                return;
            }

            // Every condition must hold. For example, an owner riding any vehicle or flying hides
            // the eagle, and a transfigured owner keeps it only with a combined model.
            bool visible = true;
            visible &= _entity.IsVisible;
            visible &= _entity.CurrentState != StateDefine.kStateClimbing;
            visible &= _entity.CurrentState != StateDefine.kStateFishing;
            visible &= _entity.CurrentState != StateDefine.kStateDoubleActionClip;
            visible &= !_entity.IsRideAnyVehicle;
            visible &= !_entity.IsFly;
            visible &= !_entity.IsTransfigured || _entity.AttrComp.IsCombinedModel;
            visible &= !_entity.SpecialComp.OnSceneObj;

            entity.Model.Visible = visible;
        }
    }
}
