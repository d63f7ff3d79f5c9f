/*
 * Defines a pooled monster variant that adds the mercenary bit, so IsMonster and IsMercenary both
 * hold.
 */
using MoonCommonLib;
namespace ZalnoRel
{
    public class MMercenary : MMonster
    {
        public MMercenary()
        {
            _objectType |= ObjectType.Entity_Mercenary;
        }

        public override void Recycle()
        {
            MActionObjectPool<MMercenary>.Release(this);
        }
    }
}
