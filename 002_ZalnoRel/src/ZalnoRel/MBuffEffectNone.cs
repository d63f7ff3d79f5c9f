/*
 * A buff effect with no behavior of its own; every call goes to the base class.
 */
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>
    /// 该类表示Buff不对应任何效果
    /// </summary>
    public class MBuffEffectNone : MBuffEffect
    {
        public MBuffEffectNone() : base()
        { }
    }
}
