/*
 * Keeps the shadow settings of an entity's model, or of the vehicle it rides, in line with its
 * state and the quality level. A refresh runs on attach and on each climb, ride, fall and
 * battle-vehicle event. It also runs on the global quality-level change. Each refresh recomputes
 * the shadow grade from the entity's kind and whether a planar shadow may show.
 */
using MoonCommonLib;
using MoonSerializable;

namespace ZalnoRel
{
    public class MShadowControllerComponent : MComponent
    {
        public override uint ID { get { return MUUID<MShadowControllerComponent>.UUID; } }
        private MEventHandler _onRefreshShadow;

        public MShadowControllerComponent() : base()
        {
            _onRefreshShadow = new MEventHandler(onRefreshShadow);
        }
        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            refreshShadow();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_StartClimb, _onRefreshShadow);
            RegisterEvent(MEventType.MEvent_StopClimb, _onRefreshShadow);
            RegisterEvent(MEventType.MEvent_RideVehicle, _onRefreshShadow);
            RegisterEvent(MEventType.MEvent_UnRideVehicle, _onRefreshShadow);
            RegisterEvent(MEventType.MEvent_Fall_State_Change, _onRefreshShadow);
            RegisterEvent(MEventType.MEvent_BattleVehicleChanged, _onRefreshShadow);
            // The quality event is global rather than per-entity, so it is registered and removed
            // through the event manager directly.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onRefreshShadow);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_StartClimb, _onRefreshShadow);
            RemoveEventListener(MEventType.MEvent_StopClimb, _onRefreshShadow);
            RemoveEventListener(MEventType.MEvent_RideVehicle, _onRefreshShadow);
            RemoveEventListener(MEventType.MEvent_UnRideVehicle, _onRefreshShadow);
            RemoveEventListener(MEventType.MEvent_Fall_State_Change, _onRefreshShadow);
            RemoveEventListener(MEventType.MEvent_BattleVehicleChanged, _onRefreshShadow);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_Quality_Level_Change, _onRefreshShadow);
        }

        private void onRefreshShadow(IEventArg args)
        {
            refreshShadow();
        }

        private void refreshShadow()
        {
            var shadowType = getShadowType();
            // While riding, the entity's own model gets the grade with its plane turned off, and
            // the vehicle side below gets the plane decision.
            if (_entity.IsRideAnyVehicle)
            {
                _entity.Model.EnableShadowPlane = false;
                _entity.Model.ShadowType = shadowType;
            }
            // VehicleOrModel gets the grade and plane on every refresh, riding or not.
            _entity.VehicleOrModel.ShadowType = shadowType;
            _entity.VehicleOrModel.EnableShadowPlane = enablePlane();
        }

        private bool enablePlane()
        {
            // The planar shadow shows only when the entity is in none of these states: flying, on
            // a public vehicle, a bullet, climbing or falling.
            return !Entity.IsFly && !Entity.IsRidePubVehicle && !Entity.IsBullet && !Entity.IsClimb && !Entity.IsFalling;
        }

        /// <summary>
        /// The first matching kind wins, so an entity flagged as both player and role gets the
        /// player grade. Public vehicles and mirror roles share the role grade, and collections
        /// share the NPC grade. Any other kind logs an error and gets Off.
        /// </summary>
        private ShadowGradeType getShadowType()
        {
            ShadowGradeType type = (ShadowGradeType)(-1);
            if (Entity.IsPlayer)
            {
                type = MQualityGradeSetting.GetPlayerShadow();
            }
            else if (Entity.IsRole)
            {
                type = MQualityGradeSetting.GetRoleShadow();
            }
            else if (Entity.IsNpc || Entity.IsMercenary)
            {
                type = MQualityGradeSetting.GetNpcShadow();
            }
            else if (Entity.IsMonster)
            {
                type = MQualityGradeSetting.GetMonsterShadow();
            }
            else if (Entity.IsDummy || Entity.IsTrap)
            {
                type = ShadowGradeType.Off;
            }
            else if (Entity.IsPubVehicle)
            {
                type = MQualityGradeSetting.GetRoleShadow();
            }
            else if (Entity.IsCollection)
            {
                type = MQualityGradeSetting.GetNpcShadow();
            }
            else if (Entity.IsMirrorRole)
            {
                type = MQualityGradeSetting.GetRoleShadow();
            }
            else
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Entity:{0}|entityType:{1} not set ShadowGradeType", Entity, Entity.entityType);
                type = ShadowGradeType.Off;
            }
            return type;
        }
    }
}
