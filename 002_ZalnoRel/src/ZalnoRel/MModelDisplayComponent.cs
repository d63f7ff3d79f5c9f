/*
 * Decides each frame how fully an entity's model is shown and passes that choice on to models
 * attached to it. Roles and mercenaries register with a shared display manager on attach. Every
 * Update they push a priority weight into the attribute component, built from who the entity is to
 * the local player and its flat distance from them. In LateUpdate they read their display type
 * back. A camera-distance check runs first and can force ENone whatever the manager says. A sync
 * event can make the entity follow another UID's display type instead of its own entry.
 */
using MoonCommonLib;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public sealed class MModelDisplayComponent : MComponent
    {
        public override uint ID => MUUID<MModelDisplayComponent>.UUID;

        /// <summary>
        /// When nonzero, LateUpdate reads the display type of this UID from the manager instead of
        /// the entity's own; set by the sync event and reset to 0 on detach.
        /// </summary>
        private ulong _syncDisplayUID = 0l;

        /// <summary>
        /// Models reported by attach events; each gets ENone while this entity's model is ENone and
        /// ECompelete otherwise.
        /// </summary>
        private List<MModel> _attachedModels = new List<MModel>();
        private MEventHandler _onModelAttached = null;
        private MEventHandler _onModelDetached = null;
        private MEventHandler _onDisplaySync = null;

        public MModelDisplayComponent() : base()
        {
            // The culling distance is a static shared by all instances and starts negative, so
            // only the first constructed instance reads the global config, falling back to 25.
            if (_CameraCullingDistance < 0f)
            {
                _CameraCullingDistance = MSingleton<MGlobalConfig>.singleton.GetFloat("ModelCameraCullingDistance", 25f);
            }
            // Handlers are created once so the same delegate instances go to both RegisterEvent
            // and RemoveEventListener.
            _onModelAttached = new MEventHandler(onModelAttached);
            _onModelDetached = new MEventHandler(onModelDetached);
            _onDisplaySync = new MEventHandler(onDisplaySync);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // Entities that are not weighted start at ENone; weighted ones take whatever type
            // AddDisplay returns.
            var initDisplayType = EModelDisplayType.ENone;
            if (needCalcWeight())
            {
                initDisplayType = MSingleton<MDisplayMgr>.singleton.AddDisplay(Entity.UID);    
            }
            Entity.Model.DisplayType = initDisplayType;
        }

        public override void OnDetachFromHost()
        {
            if (needCalcWeight())
            {
                MSingleton<MDisplayMgr>.singleton.RemoveDisplay(Entity.UID);
            }
            // Clearing the list and the sync UID means a reused component starts with no followers
            // and follows its own entry on its next host.
            _attachedModels.Clear();
            _syncDisplayUID = 0l;
            base.OnDetachFromHost();
        }

        protected override void EventSubscribe()
        {
            RegisterEvent(MEventType.MEvent_Display_Attach_Model, _onModelAttached);
            RegisterEvent(MEventType.MEvent_Display_Detach_Model, _onModelDetached);
            RegisterEvent(MEventType.MEvent_Display_Sync, _onDisplaySync);
        }

        protected override void EventUnsubscribe()
        {
            RemoveEventListener(MEventType.MEvent_Display_Attach_Model, _onModelAttached);
            RemoveEventListener(MEventType.MEvent_Display_Detach_Model, _onModelDetached);
            RemoveEventListener(MEventType.MEvent_Display_Sync, _onDisplaySync);
        }

        public override void Update(float fDeltaT)
        {
            base.Update(fDeltaT);
            // The weight is recomputed every frame, so distance and team changes reach the manager
            // without any event; nothing is written when there is no attribute component.
            if (needCalcWeight())
            {
                var mAttrComponent = Entity.AttrComp;
                if (mAttrComponent != null)
                {
                    mAttrComponent.DisplayWeight = calcWeight();
                }
            }
        }

        public override void LateUpdate(float fDeltaT)
        {
            var mAttrComponent = Entity.AttrComp;
            if (mAttrComponent != null)
            {
                // The camera check decides first: if it already says ENone, the manager is never
                // consulted, so distance culling overrides the manager's choice.
                var newDisplayType = getCameraTargetDisplay();
                if (newDisplayType != EModelDisplayType.ENone && needCalcWeight())
                {
                    newDisplayType = _syncDisplayUID > 0 ? MSingleton<MDisplayMgr>.singleton.GetDisplayType(_syncDisplayUID) : MSingleton<MDisplayMgr>.singleton.GetDisplayType(Entity.UID);
                }

                // Attached models are only rewritten when the type changes, so a steady state
                // costs nothing per frame; getAttachedDisplayType reads the value stored just
                // above.
                if (Entity.Model.DisplayType != newDisplayType)
                {
                    Entity.Model.DisplayType = newDisplayType;
                    for (int i = 0; i < _attachedModels.Count; i++)
                    {
                        _attachedModels[i].DisplayType = getAttachedDisplayType();
                    }
                }
            }
        }

        /// <summary>
        /// Every early exit returns ECompelete; only a player-relative distance beyond the culling
        /// range yields ENone.
        /// </summary>
        private EModelDisplayType getCameraTargetDisplay()
        {
            var displayType = EModelDisplayType.ECompelete;

            if (MSingleton<MGameContext>.singleton.IsGameEditorMode)
                return displayType;

            // No culling outside concrete stages, for the local player itself, or when the dungeon
            // info asks to ignore camera culling.
            if (!MSingleton<MStageMgr>.singleton.IsConcrete
                || Entity.IsPlayer
                || (null != MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo
                && MSingleton<MPlayerInfo>.singleton.PlayerDungeonsInfo.IgnoreCameraCullModel))
                return displayType;
            // 剩余怪物不再做此判断
            if (Entity.IsMonster)
            {
                // Only these unit type levels skip the distance test; other monster levels fall
                // through to it.
                switch (Entity.GetUnitTypeLevel())
                {
                    case 2:
                    case 4:
                    case 5:
                        return displayType;
                }
            }

            MEntity mplayer = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // While spectating, distance is measured from the watched player; if that entity can't
            // be found, nothing is culled.
            if (MSingleton<MPlayerInfo>.singleton.IsWatchWar)
            {
                mplayer = MSingleton<MEntityMgr>.singleton.GetEntity(MSingleton<MPlayerInfo>.singleton.WatchFocusPlayerId);
            }
            if (mplayer == null)
            {
                return displayType;
            }

            var vecToPlayer = mplayer.Position - Entity.Position;
            // Height is dropped so only flat distance counts, and squared lengths are compared to
            // avoid a square root: with range 25, a flat offset of (20, 20) gives 800 > 625, so
            // the model is culled.
            vecToPlayer.y = 0f;

            if (vecToPlayer.sqrMagnitude > _CameraCullingDistance * _CameraCullingDistance)
            {
                displayType = EModelDisplayType.ENone;
            }

            return displayType;
        }

        private void onModelAttached(IEventArg e)
        {
            var modelChangeArg = e as MDisplayAttachChangeEventArgs;
            if (modelChangeArg != null && modelChangeArg.model != null)
            {
                _attachedModels.Add(modelChangeArg.model);
                // The new model is set at once because LateUpdate only touches attached models
                // when the type changes.
                modelChangeArg.model.DisplayType = getAttachedDisplayType();
            }
        }

        private void onModelDetached(IEventArg e)
        {
            var modelChangeArg = e as MDisplayAttachChangeEventArgs;
            if (modelChangeArg != null && modelChangeArg.model != null)
            {
                // Remove drops only the first matching entry, so a model attached twice stays in
                // the list once.
                _attachedModels.Remove(modelChangeArg.model);
            }
        }

        private void onDisplaySync(IEventArg e)
        {
            var teamDisplayArg = e as MDisplaySyncEventArgs;
            if (teamDisplayArg != null)
            {
                // A nonzero UID takes this entity out of the manager so it stops competing on its
                // own; zero puts it back and marks the manager dirty to recompute.
                _syncDisplayUID = teamDisplayArg.uid;
                if (needCalcWeight())
                {
                    if (_syncDisplayUID != default)
                    {
                        MSingleton<MDisplayMgr>.singleton.RemoveDisplay(Entity.UID);
                    }
                    else
                    {
                        MSingleton<MDisplayMgr>.singleton.AddDisplay(Entity.UID);
                        MSingleton<MDisplayMgr>.singleton.MarkDisplayDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Returns 0 when there is no player entity, which calcWeight then treats as the nearest
        /// possible distance.
        /// </summary>
        private float getDistanceFromPlayer()
        {
            var mainPlayer = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            if (mainPlayer == null)
            {
                return 0f;
            }

            var mpPos = MCommonFunctions.Horizontal(mainPlayer.Position);
            var myPos = MCommonFunctions.Horizontal(Entity.Position);
            var dis = Vector3.Distance(mpPos, myPos);
            return dis;
        }

        private bool isTeamMember()
        {
            var player = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            return MEntity.ValideEntityIncludeDead(player) && MSingleton<MPlayerInfo>.singleton.IsInSameTeam(Entity.UID);
        }

        private bool isGuildMember()
        {
            var mainPlayer = MSingleton<MEntityMgr>.singleton.PlayerEntity;
            // Parsed as (player valid and this entity has role attributes) ? same guild id :
            // false.
            return MEntity.ValideEntityIncludeDead(mainPlayer) && Entity.AttrRole != null 
                ? mainPlayer.AttrRole.GuildId == Entity.AttrRole.GuildId
                :false; 
        }

        private bool needCalcWeight()
        {
            // Only valid roles and mercenaries, dead ones included, take part in weighting and the
            // display manager.
            return MEntity.ValideEntityIncludeDead(Entity) && (Entity.IsRole || Entity.IsMercenary);
        }

        /// <summary>
        /// The check order sets the priority: local player, team member, the player's own
        /// mercenary, then a teammate's mercenary, then distance bands where each unit of distance
        /// costs 100. A mercenary at 3.456 inside the near band scores NEAR_WEIGHT − 345 − 2000.
        /// </summary>
        private int calcWeight()
        {
            if (Entity.IsPlayer)
            {
                return MDisplayMgr.PLAYER_WEIGHT;
            }
            if (isTeamMember())
            {
                return MDisplayMgr.TEAM_WEIGHT;
            }

            //傭兵优先级稍低于玩家伙伴
            if (Entity.IsMercenary)
            {
                if (Entity.Owner.UID == MSingleton<MPlayerInfo>.singleton.UID)
                {
                    return MDisplayMgr.TEAM_WEIGHT - 1000;
                }
                if (MSingleton<MPlayerInfo>.singleton.IsInSameTeam(Entity.Owner.UID))
                {
                    return MDisplayMgr.TEAM_WEIGHT - 2000;
                }
            }

            var dis = getDistanceFromPlayer();
            if (dis <= MDisplayMgr.NEAR_DISTANCE)
            {
                return MDisplayMgr.NEAR_WEIGHT - (int)(dis * 100) - (Entity.IsMercenary ? 2000 :0);
            }

            // The guild band applies only beyond the near distance, and it carries no mercenary
            // deduction.
            if (isGuildMember())
            {
                return MDisplayMgr.GUILD_WEIGHT - (int)(dis * 100);
            }
            return MDisplayMgr.NORMAL_WEIGHT - (int)(dis * 100) - (Entity.IsMercenary ? 2000 : 0);
        }

        /// <summary>
        /// Attached models follow only the on/off state: any type other than ENone maps to
        /// ECompelete.
        /// </summary>
        private EModelDisplayType getAttachedDisplayType()
        {
            if (Entity.Model.DisplayType == EModelDisplayType.ENone)
            {
                return EModelDisplayType.ENone;
            }

            return EModelDisplayType.ECompelete;
        }

        private static float _CameraCullingDistance = -1f;
    }

}
