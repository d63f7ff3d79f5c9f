/*
 * Places a monster's icon on the minimap when the component is attached and removes it on detach,
 * choosing the sprite by the unit's type level. Elite, mini and MVP levels each map to an
 * open-system id that is checked through Lua. While that system is locked, the default icon is
 * shown and the component listens for open-system updates, redrawing the icon once the system
 * opens. A mercenary-change listener, registered for the whole attachment, re-evaluates whether a
 * mercenary's icon should be visible and then creates or destroys it.
 */
using Lib.Core;
using MoonCommonLib;
using ROGameLibs;
using System.Collections.Generic;
using UnityEngine;

namespace ZalnoRel
{
    public class MMonsterMiniMapComponent : MMiniMapComponent
    {
        /// <summary>
        /// Only these three levels are gated; any other level uses the entity's own icon id
        /// directly. The values are passed unchanged to the Lua open-system query.
        /// </summary>
        private static readonly Dictionary<UnitTypeLevel, int> _UnitTypeToOpenId = new Dictionary<UnitTypeLevel, int>()
        {
            { UnitTypeLevel.kUnitTypeLevel_ELITE, 1201},
            { UnitTypeLevel.kUnitTypeLevel_Mini, 1202},
            { UnitTypeLevel.kUnitTypeLevel_MVP, 1203},
        };

        /// <summary>
        /// Icon id used in place of the entity's own icon while the gating system is still closed.
        /// </summary>
        public static readonly int DefaultIconId = 5;
        
        private MEventHandler _onOpenSystemUpdate;
        private MEventHandler _onMercenaryChange;
        /// <summary>
        /// Set by CreateIconFromMap when the gated system is closed, and read right after the first
        /// creation to decide whether to subscribe to open-system updates.
        /// </summary>
        private bool _needUnlock;

        public MMonsterMiniMapComponent()
        {
            _onOpenSystemUpdate = new MEventHandler(onOpenSystemUpdate);
            _onMercenaryChange = new MEventHandler(OnMercenaryChangeMiniMapIconChange);
        }

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);

            // Cleared before creating, so the check below reflects only this creation.
            _needUnlock = false;
            CreateIconFromMap(MapObjType.NormalEntity, Entity.AttrComp.MiniMapIcon, Entity.AttrComp.FightGroup);
            if (_needUnlock)
            {
                MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_OnOpenSystemUpdate, _onOpenSystemUpdate);
            }

            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_MercenaryChange, _onMercenaryChange);
        }

        public override void OnDetachFromHost()
        {
            destroyIconFromMap();
            // Both handlers are removed unconditionally. This also covers an open-system handler
            // that was never registered or was already removed.
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnOpenSystemUpdate, _onOpenSystemUpdate);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_MercenaryChange, _onMercenaryChange);
            base.OnDetachFromHost();
        }

        public override void CreateIconFromMap(MapObjType type, int iconId, int fightGroup)
        {
            // Zero means the entity has no minimap icon, so nothing is added to the map.
            if (iconId == 0)
                return;
            
            if (!IsNeedShowMiniMapIcon())
                return;
            
            _mapObjType = type;
            // The minimap is 2D: world X and Z become the icon's position, and height is dropped.
            Vector2 pos = new Vector2(SceneObj.Position.x, SceneObj.Position.z);
            MSingleton<MapObjMgr>.singleton.AddObj(type, SceneObj.UID, pos);
            
            var typeLevel = Entity.AttrComp.EntityTableData.UnitTypeLevel;
            string sprite = "";
            int openId;
        
            // For example, an MVP unit looks up 1203. If Lua reports that system open, the real
            // icon is used and the update handler is dropped; otherwise the default icon is shown
            // and _needUnlock is set.
            if (_UnitTypeToOpenId.TryGetValue((UnitTypeLevel)typeLevel, out openId))
            {
                var isOpen = MSingleton<MGame>.singleton.LuaEngine.InvokeFunc<bool, int>("ModuleMgr.OpenSystemMgr.IsSystemOpen", openId);
                if (isOpen)
                {
                    sprite = MSingleton<MapObjMgr>.singleton.GetSprite(fightGroup, iconId);
                    MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_OnOpenSystemUpdate, _onOpenSystemUpdate);
                }
                else
                {
                    _needUnlock = true;
                    sprite = MSingleton<MapObjMgr>.singleton.GetSprite(fightGroup, DefaultIconId);
                }
            }
            else
            {
                sprite = MSingleton<MapObjMgr>.singleton.GetSprite(fightGroup, iconId);
            }

            // MdObj is skipped when no sprite was resolved, leaving the object registered with the
            // map.
            if (!string.IsNullOrEmpty(sprite))
            {
                MSingleton<MapObjMgr>.singleton.MdObj(type, SceneObj.UID, sprite);
            }
        }

        /// <summary>
        /// Rebuilds the icon from the current attributes; once the system is open,
        /// CreateIconFromMap unregisters this handler.
        /// </summary>
        private void onOpenSystemUpdate(IEventArg info)
        {
            CreateIconFromMap(MapObjType.NormalEntity, Entity.AttrComp.MiniMapIcon, Entity.AttrComp.FightGroup);
        }

        private void OnMercenaryChangeMiniMapIconChange(IEventArg info)
        {
            // Non-mercenaries ignore this event, because their visibility never depends on team
            // state.
            if (Entity.IsMercenary)
            {
                if (IsNeedShowMiniMapIcon())
                {
                    CreateIconFromMap(MapObjType.NormalEntity, Entity.AttrComp.MiniMapIcon, Entity.AttrComp.FightGroup);
                }
                else
                {
                    destroyIconFromMap();
                }
            }
        }

        /// <summary>
        /// Non-mercenaries and mercenaries without an owner always show. A mercenary with an owner
        /// shows when the owner's UID matches a team member's roleId. When there is no team, it
        /// shows when the owner is the local player entity.
        /// </summary>
        private bool IsNeedShowMiniMapIcon()
        {
            if(Entity.IsMercenary && Entity.Owner != null)
            {
                var teamInfo = MSingleton<MPlayerInfo>.singleton.TeamInfo.teamMemberInfo;
                if (teamInfo != null && teamInfo.Count > 0)
                {
                    for (int i = 0; i < teamInfo.Count; ++i)
                    {
                        if(Entity.Owner.UID == teamInfo[i].roleId)
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    if (MSingleton<MEntityMgr>.singleton.PlayerEntity != null && Entity.Owner.UID == MSingleton<MEntityMgr>.singleton.PlayerEntity.UID)
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }
    }
}
