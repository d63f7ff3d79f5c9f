/*
 * Builds a ghost copy of an owner entity, given by OwnerUID. Its model copies the owner's
 * equipment, pose, scale, presentation and move speed and uses the ghost material. Initialisation
 * is refused until OwnerUID is set, and the attribute component is created before base
 * initialisation so the model and component setup can read and write AttrComp. Uninit clears the
 * owner, so a pooled soul needs a new owner before it can be used again.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MSoul : MDummy
    {
        public ulong OwnerUID;

        public MSoul()
        {
            _objectType |= ObjectType.Entity_Soul;
        }

        public override void Recycle()
        {
            MActionObjectPool<MSoul>.Release(this);
        }
        protected override void InitModelData(MModel.OriginData data)
        {
            base.InitModelData(data);
            // If the owner cannot be found, only the base model settings are used.
            var owner = MEntityMgr.singleton.GetEntity(OwnerUID, true);
            if(owner == null)
            {
                return;
            }

            data.loadModelDelay = false;
            data.equipData = owner.AttrComp.EquipData;
            data.modelType |= EModelType.ECombineMount;

            if(owner.IsRole)
            {
                // Role owners also combine equipment and actions, in addition to the mount flag
                // every soul gets.
                data.modelType |= EModelType.ECombineEquip | EModelType.ECombineAction;
            }

            data.materialType = ModelRenderMaterialType.Ghost;
            Position = owner.Position;
            Rotation = owner.Rotation;
            AttrComp.PresentDataReal = owner.AttrComp.PresentDataView;
            _scale = owner.ScaleRate;

            // The soul's final move speed is copied from the owner so that it moves at the same
            // speed.
            AttrComp.SetAttr(TALNEVEX.AttrType.AttrBasicMoveSpdFinal, owner.GetAttr(TALNEVEX.AttrType.AttrBasicMoveSpdFinal));
        }


        protected override void InitComponents()
        {
            MComponentMgr.singleton.CreateComponent<MIdleComponent>(this);
            MComponentMgr.singleton.CreateComponent<MMoveComponent>(this);
            MComponentMgr.singleton.CreateComponent<MStateMachine>(this);
            MComponentMgr.singleton.CreateComponent<MBeHitComponent>(this);

            MDefaultActionComponent action = MComponentMgr.singleton.CreateComponent<MDefaultActionComponent>(this);
            // The default action component becomes the state machine's fallback state.
            Machine.SetDefaultState(action);

            MComponentMgr.singleton.CreateComponent<MBattleVehicleComponent>(this);

            // The prefab path is built from the attribute data copied from the owner.
            Model.Load(string.Format("Prefabs/{0}", AttrComp.Prefab));
        }

        protected override bool OnInit()
        {
            // A soul with no owner set fails to initialise.
            if(OwnerUID == 0)
            {
                return false;
            }
            // Created ahead of base.OnInit so AttrComp exists for the model setup and component
            // creation that follow.
            MComponentMgr.singleton.CreateComponent<MAttrComponent>(this);
            if(!base.OnInit())
            {
                return false;
            }
            return true;
        }

        public override void Uninit()
        {
            base.Uninit();
            // Clearing the owner makes a reused soul fail OnInit until a new owner is assigned.
            OwnerUID = 0;
        }
    }
}
