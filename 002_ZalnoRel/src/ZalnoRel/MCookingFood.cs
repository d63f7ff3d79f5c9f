/*
 * A pooled cooking object for a food source; its food id is the first parameter of its trigger's
 * table row.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MCookingFood : MCookingObj
    {
        public int FoodId
        {
            get
            {
                return Trigger.TableRow.Params[0];
            }
        }

        public override void Recycle()
        {
            MActionObjectPool<MCookingFood>.Release(this);
        }
    }
}
