
/*
 * Carries one SlotShowInfo through MEventPool: Clone copies it into a pooled instance, and Recycle
 * resets it to default before returning this one.
 */
namespace ZalnoRel
{
    /// <summary>Pooled argument laying the skill slots out as slotShowInfo says.</summary>
    public class MSkillSetSlotShowArg : IEventArg
    {
        public SlotShowInfo slotShowInfo;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MSkillSetSlotShowArg>.GetEvent();
            o.slotShowInfo = slotShowInfo;
            return o;
        }

        public void Recycle()
        {
            slotShowInfo = default(SlotShowInfo);
            MEventPool<MSkillSetSlotShowArg>.Recycle(this);
        }

        public void Init(params object[] param)
        {
            if (param == null) return;
            for (int i = 0; i < param.Length; i++)
            {
                // Only the first SlotShowInfo among the parameters is taken, because the loop
                // returns there; with none, the field keeps its value.
                if (param[i] is SlotShowInfo)
                {
                    slotShowInfo = (SlotShowInfo)param[i];
                    return;
                }
            }
        }
    }
}
