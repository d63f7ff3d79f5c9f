/*
 * Decides whether the entity is shown normally, hidden, translucent or shown in its dead-fade
 * state, and applies that to the model and any vehicle. getHideType checks rules in a fixed
 * priority order, and the first match wins. refreshHideState applies the result only when it, or
 * the ride-hide-vehicle flag, differs from the cached values. It runs when the component is
 * attached, on a global camera show-type change, and on this entity's refresh event. Applying a
 * change may clear the local player's target and fires MEvent_Entity_Hiding, which other code can
 * listen for.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    /// <summary>
    /// 实体隐藏组件
    /// 处理一些实体隐藏逻辑
    /// </summary>
    public class MHideComponent : MComponent
    {
        /// <summary>
        /// 获取组件ID
        /// </summary>
        public override uint ID
        {
            get { return MUUID<MHideComponent>.UUID; }
        }

        public enum MHideType
        {
            Normal = 0, //正常显示
            Hiding = 1, //隐藏
            Translucent = 2, //半透明显示
            Dead = 3, //死亡状态显示
        }

        /// <summary>
        /// 当前实体隐藏类型
        /// </summary>
        public MHideType CurrentHideType
        {
            get { return _hideType; } 
        }

        public MHideComponent()
        {
            _onRefreshHideState = new MEventHandler(onRefreshHideState);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
        }

        public override void Attached()
        {
            base.Attached();
            // Computes the state as soon as the component is attached. Because the cache starts at
            // Normal and false, a visible entity not on a hide vehicle produces no change here.
            refreshHideState();
        }

        public override void OnDetachFromHost()
        {
            // Restores the cached defaults so the next attach compares against a clean state.
            _hideType = MHideType.Normal;
            _isRideHideVehicle = false;
            base.OnDetachFromHost();
        }


        /// <summary>
        /// 订阅事件
        /// </summary>
        protected override void EventSubscribe()
        {
            // The camera event is global and affects every entity holding this component. The
            // refresh event is specific to this entity.
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CameraShowTypeChange, _onRefreshHideState);
            RegisterEvent(MEventType.MEvent_RefreshHideState, _onRefreshHideState);
        }

        /// <summary>
        /// 取消事件订阅
        /// </summary>
        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CameraShowTypeChange, _onRefreshHideState);
            RemoveEventListener(MEventType.MEvent_RefreshHideState, _onRefreshHideState);
        }


        private void onRefreshHideState(IEventArg arg)
        {
            refreshHideState();
        }

        private void refreshHideState()
        {
            var hideType = getHideType();
            
            // Skipped when nothing changed, so repeated refreshes do not rewrite alpha or refire
            // the hiding event.
            if (CurrentHideType != hideType || _isRideHideVehicle != Entity.IsRideHideVehicle )
            {
                _hideType = hideType;
                _isRideHideVehicle = Entity.IsRideHideVehicle;
                float alpha = 1;
                switch (hideType)
                {
                    case MHideType.Hiding:
                        alpha = 0;
                        //玩家正常情况下都是将自己无胆量成镜头锁定的目标;但是在镜头模式,
                        //玩家也会触发此隐藏逻辑,导致实际隐藏,之后h5显示,导致不匹配，此处处理需要看改动
                        resetPlayerTarget();
                        break;
                    case MHideType.Normal:
                        alpha = 1f;
                        break;
                    case MHideType.Translucent:
                        alpha = 0.5f;
                        break;
                    case MHideType.Dead:
                        //死亡隐藏状态的实体，铁定死亡状态，已经设置高alpha
                        alpha = Entity.DeadComp != null ? Entity.DeadComp.Alpha : 1.0f;
                        resetPlayerTarget();
                        break;
                    default:
                        break;
                }
                // On a hide vehicle the model alpha is forced to 0, while the vehicle itself still
                // gets the computed alpha.
                Entity.Model.RenderAlpha = Entity.IsRideHideVehicle ? 0 : alpha;
                Entity.Model.IsHiding = _hideType == MHideType.Hiding;
                if (Entity.Vehicle != null)
                {
                    Entity.Vehicle.RenderAlpha = alpha;
                    Entity.Vehicle.IsHiding = _hideType == MHideType.Hiding;
                }

                // Fired on this entity after every applied change, including a return to Normal.
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_Entity_Hiding, Entity, null);

            }
        }

        private void resetPlayerTarget()
        {
            //编辑器模式不处理此类，此类传递给h5后，由h5做下一步切换目标逻辑
            if (MGameContext.singleton.IsGameEditorMode)
            {
                return;
            }

            //隐藏或者死亡隐藏的实体需要重置玩家目标
            MPlayer player = MEntityMgr.singleton.PlayerEntity;
            // Acts only when the local player exists and currently targets this entity, which may
            // be a dead entity.
            if (player != null && MEntity.ValideEntityIncludeDead(player.Target) && player.Target.UID == Entity.UID)
            {
                //只有敌人需要切换目标
                if (!MPlayerInfo.singleton.IsInSameTeam(Entity.UID))
                {
                    player.Target = null;
                }
            }
        }

        /// <summary>
        /// The rules are checked in this order: photo mode, NPC visibility, mercenary setting,
        /// dead-fade monster, passenger copying its driver, hiding attribute, and watch-war player.
        /// Normal is returned when none of them match.
        /// </summary>
        private MHideType getHideType()
        {
            //摄影模式需要隐藏所有实体
            if (MPlayerInfo.singleton.IsPhotoMode && MPlayerInfo.singleton.CameraModeNeedHide(Entity))
            {
                return MHideType.Hiding;
            }

            if (Entity.IsNpc && !MGameContext.singleton.IsGameEditorMode)
            {
                MAttrNPC attrNpc = Entity.AttrComp as MAttrNPC;
                if (attrNpc != null)
                {
                    uint sceneId = MSingleton<MScene>.singleton.SceneID;
                    bool visibility = MSingleton<MNpcMgr>.singleton.GetNpcVisibility(attrNpc.NpcData.Id);
                    if (!visibility)
                    {
                        return MHideType.Hiding;
                    }
                }
            }
            
            // 佣兵的显示设置
            if(Entity.IsMercenary)
            {
                var mercenary = Entity.ToMercenary;
                // Ownership is compared against the local player's UID and team to apply the
                // mercenary display setting.
                bool isMyMercenary = MPlayerInfo.singleton.UID == mercenary.AttrMonster.OwnerUID;
                bool isMyTeamMercenary = MPlayerInfo.singleton.IsInSameTeam(mercenary.AttrMonster.OwnerUID);
                // A show type of 0 hides every mercenary the local player does not own. Team hides
                // those whose owner is not on the local player's team.
                if(((int)MPlayerSetting.singleton.MercenaryShowType == 0 && !isMyMercenary)
                || (MPlayerSetting.singleton.MercenaryShowType == MPlayerSetting.EMercenaryShowType.Team && !isMyTeamMercenary))
                {
                    return MHideType.Hiding;
                }
            }
            // 死亡消失的采集物或者怪物
            if (Entity.UseMonsterDispear && Entity.IsDead)
            {
                return MHideType.Dead;
            }
            // 坐骑上的角色显示状态和坐骑主人保持一致
            if (Entity.Vehicle != null && Entity.IsPassenger)
            {
                // A passenger copies the driver's cached CurrentHideType. It reflects the driver's
                // last refresh, not a fresh evaluation.
                MEntity driver = Entity.VehicleComp.Driver;
                if (driver != null)
                {
                    MHideComponent hideComp = driver.GetMComponent<MHideComponent>();
                    if (hideComp != null)
                    {
                        return hideComp.CurrentHideType;
                    }
                }
            }
            // A hiding entity is translucent for the local player and teammates. In watch-war, a
            // role is hidden if it is an enemy of the watched player and translucent otherwise.
            if (Entity.AttrComp != null && Entity.AttrComp.Hiding)
            {
                // 自己的角色隐藏时仍半透明明显示，而拥有隐身技能的敌对本职业角色则不显示；除此之外的各种隐身
                // 情况，都会直接隐藏对象。
                if (Entity.IsPlayer || MPlayerInfo.singleton.IsInSameTeam(Entity.UID))
                {
                    return MHideType.Translucent;
                }else if (Entity.IsRole && MPlayerInfo.singleton.IsWatchWar)
                {
                  if (MEntityMgr.singleton.IsEnemy(MPlayerInfo.singleton.WatchFocusPlayerId, Entity.UID)) {
                    return MHideType.Hiding;
                  }
                  else {
                    return MHideType.Translucent;
                  }
                }
                else if (MEntityMgr.singleton.PlayerEntity.Buff.IsExistInVisibleList(Entity.UID))
                {
                    return MHideType.Translucent;
                }
                else
                {
                    if (MGameContext.singleton.IsGameEditorMode)
                    {
                        // In editor mode, a hiding monster whose owner is a valid player is shown
                        // translucent.
                        if (Entity.IsMonster && Entity.AttrMonster.OwnerUID != 0)
                        {
                            MEntity owner = MEntityMgr.singleton.GetEntity(Entity.AttrMonster.OwnerUID);
                            if ((MEntity.ValideEntityIncludeDead(owner)) && owner.IsPlayer)
                            {
                                return MHideType.Translucent;
                            }
                        }
                    }
                }
                // Every other hiding case, including editor monsters without a player owner, is
                // fully hidden.
                return MHideType.Hiding;
            }
            else if (Entity.IsPlayer && MPlayerInfo.singleton.IsWatchWar)
            {
                //当标记观战后， 玩家隐藏
                return MHideType.Hiding;
            }
            return MHideType.Normal;
        }

        private MEventHandler _onRefreshHideState;
        private MHideType _hideType = MHideType.Normal;
        /// <summary>
        /// Ride-hide-vehicle flag from the last applied refresh. A change in this flag alone also
        /// triggers a reapply.
        /// </summary>
        private bool _isRideHideVehicle = false;
    }
}
