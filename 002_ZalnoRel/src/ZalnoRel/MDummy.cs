/*
 * A monster-like dummy entity on the dummy collider layer, scaled from its monster table row, with
 * a minimap icon and HUD except in editor mode; pooled through Recycle.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MDummy : MEntity
    {

        private static int COLLIDER_LAYER = -1;

        public MDummy()
            : base()
        {
            _objectType |= ObjectType.Entity_Dummy;

            // Negative until the first construction, which caches the layer id for all instances.
            if (COLLIDER_LAYER < 0)
            {
                COLLIDER_LAYER = MLayer.ID_DUMMY;
            }
            _layer = COLLIDER_LAYER;
        }

        /// <summary>
        /// Combined models also share lighting and use the LOD manager.
        /// </summary>
        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            if (AttrComp.IsCombinedModel)
            {
                data.modelType |= EModelType.ShareLight | EModelType.UseLODManager;
            }
        }

        /// <summary>
        /// The scale is taken from the monster table before base.OnInit runs.
        /// </summary>
        protected override bool OnInit()
        {
            if (AttrMonster != null)
            {
                _scale = AttrMonster.EntityTableData.PresentRatio;
            }
            return base.OnInit();
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            // The game editor skips minimap and HUD components.
            if (!MGameContext.singleton.IsGameEditorMode)
            {
                MComponentMgr.singleton.CreateComponent<MMonsterMiniMapComponent>(this);
                MComponentMgr.singleton.CreateComponent<MMonsterHUDComponent>(this);
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MDummy>.Release(this);
        }
    }
}
