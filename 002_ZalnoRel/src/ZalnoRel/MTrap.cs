/*
 * Sets up trap entities with a monster HUD and a model scale taken from the entity table.
 * Cut-scene traps always get the HUD; otherwise it is added only in concrete stages.
 */
using Config;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MTrap : MEntity
    {
        public MTrap()
        {
            _objectType |= ObjectType.Entity_Trap;
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            if (!IsCutScene)
            {
                if (MStageMgr.singleton.IsConcrete)
                {
                    MComponentMgr.singleton.CreateComponent<MMonsterHUDComponent>(this);
                }
            }
            else
            {
                MComponentMgr.singleton.CreateComponent<MMonsterHUDComponent>(this);
            }
        }

        protected override bool OnInit()
        {
            // Scale is set before base.OnInit, so a PresentRatio of 1.5 gives a model scale of 1.5
            // on each axis.
            _scale = AttrComp.EntityTableData.PresentRatio;

            return base.OnInit();
        }

        public override void Recycle()
        {
            MActionObjectPool<MTrap>.Release(this);
        }
    }
}
