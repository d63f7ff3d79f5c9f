/*
 * Attribute component with no state of its own beyond UUID registration and the base reset.
 */
using MoonCommonLib;

namespace ZalnoRel
{
    public class MAttrOthers : MAttrComponent
    {
        static MAttrOthers()
        {
            MUUID<MAttrOthers>.SetGetUUID(MUUID<MAttrComponent>.GetDefaultUUID);
        }

        public override void Reset()
        {
            base.Reset();
        }
    }
}
