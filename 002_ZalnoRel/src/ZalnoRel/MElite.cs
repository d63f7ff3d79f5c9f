/*
 * Marks a monster as elite and returns it to the MElite pool on Recycle.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MElite : MMonster
    {
        public MElite()
            : base()
        {
            _objectType |= ObjectType.Entity_Elite;
        }
      
        protected override bool OnInit()
        {
            return base.OnInit();
        }

        public override void Recycle()
        {
            MActionObjectPool<MElite>.Release(this);
        }
    }
}
