/*
 * Marks a monster as a boss; Recycle returns it to the MBoss object pool.
 */
using UnityEngine;
using TALNEVEX;
using MoonCommonLib;

namespace ZalnoRel
{
    public class MBoss : MMonster
    {
        public MBoss()
            : base()
        {
            _objectType |= ObjectType.Entity_Boss;
        }

        public override void Recycle()
        {
            MActionObjectPool<MBoss>.Release(this);
        }
    }
}
