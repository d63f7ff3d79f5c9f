/*
 * Keeps a minimap marker in step with the host scene object. CreateIconFromMap registers the
 * object with MapObjMgr under its UID and sets its sprite, LateUpdate pushes the object's ground
 * position every frame, and destroyIconFromMap removes the marker. The entity-hiding event removes
 * the marker when the entity is hidden or dead and recreates it otherwise, and a global
 * force-update event recreates it from the entity's attributes. The last type passed to
 * CreateIconFromMap is the one that LateUpdate and removal use.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public abstract class MMiniMapComponent : MComponent
    {
        /// <summary>
        /// Marker type recorded by CreateIconFromMap; LateUpdate and destroyIconFromMap find the
        /// marker by this type plus the object UID.
        /// </summary>
        protected MapObjType _mapObjType;
        private MEventHandler _onEntityHiding;
        private MEventHandler _onUpdateMiniMapIcon;

        public override uint ID
        {
            get { return MUUID<MMiniMapComponent>.UUID; }
        }

        public MMiniMapComponent()
        {
            _onEntityHiding = new MEventHandler(onEntityHiding);
            _onUpdateMiniMapIcon = new MEventHandler(onUpdateMiniMapIcon);
        }

        public virtual void CreateIconFromMap(MapObjType type, int iconId, int fightGroup)
        {
            // An icon id of 0 means no marker: nothing is registered and _mapObjType keeps its
            // previous value.
            if (iconId == 0)
                return;

            _mapObjType = type;
            // The map is flat in the XZ plane, so a world position (10, 5, -3) becomes (10, -3)
            // and the height is dropped.
            Vector2 pos = new Vector2(SceneObj.Position.x, SceneObj.Position.z);
            MSingleton<MapObjMgr>.singleton.AddObj(type, SceneObj.UID, pos);
            string icon = MSingleton<MapObjMgr>.singleton.GetSprite(fightGroup, iconId);
            if (!string.IsNullOrEmpty(icon))
            {
                MSingleton<MapObjMgr>.singleton.MdObj(type, SceneObj.UID, icon);
            }
        }

        public override void LateUpdate(float fDeltaT)
        {
            Vector2 pos = new Vector2(SceneObj.Position.x, SceneObj.Position.z);
            MSingleton<MapObjMgr>.singleton.MdObj(_mapObjType, SceneObj.UID, pos);
        }

        protected void destroyIconFromMap()
        {
            MSingleton<MapObjMgr>.singleton.RmObj(_mapObjType, SceneObj.UID);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            RegisterEvent(MEventType.MEvent_Entity_Hiding, _onEntityHiding);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MGlobalEvent_ForceUpdateMiniMapIcon, _onUpdateMiniMapIcon);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            RemoveEventListener(MEventType.MEvent_Entity_Hiding, _onEntityHiding);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MGlobalEvent_ForceUpdateMiniMapIcon, _onUpdateMiniMapIcon);
        }

        private void onEntityHiding(IEventArg e)
        {
            if (!Entity.IsVisible || Entity.IsDead)
            {
                destroyIconFromMap();
            }
            else
            {
                // Roles always use icon id 3, monsters take the id from their attributes, and any
                // other kind of visible entity gets nothing from this handler.
                if (Entity.IsRole)
                {
                    CreateIconFromMap(MapObjType.NormalEntity, 3, Entity.AttrComp.FightGroup);
                }
                else if (Entity.IsMonster)
                {
                    CreateIconFromMap(MapObjType.NormalEntity, Entity.AttrComp.MiniMapIcon, Entity.AttrComp.FightGroup);
                }
            }
        }

        private void onUpdateMiniMapIcon(IEventArg args)
        {
            CreateIconFromMap(MapObjType.NormalEntity, Entity.AttrComp.MiniMapIcon, Entity.AttrComp.FightGroup);
        }
    }
}
