/*
 * Defines a pet entity that, outside cut scenes, creates a special component and stores it in
 * SpecialComp; Recycle returns it to the pet pool.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MPet : MEntity
    {
        public MPet()
        {
            _objectType |= ObjectType.Entity_Pet;
        }

        protected override void InitComponents()
        {
            base.InitComponents();

            if (!IsCutScene)
            {
                SpecialComp = MSingleton<MComponentMgr>.singleton.CreateComponent<MSpecialComponent>(this);
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MPet>.Release(this);
        }
    }
}
