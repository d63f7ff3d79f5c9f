/*
 * Carries one BuffStateType through MEventPool: Clone copies it into a pooled instance, and
 * Recycle resets it to the enum default before returning this one.
 */
using ROGameLibs;

namespace ZalnoRel
{
    /// <summary>Pooled argument naming the state type of a buff the player got.</summary>
    public class MPlayerBuffStateEventArgs : IEventArg
    {
        public BuffStateType buffStateType;

        public bool Deprecated { get; set; }

        public IEventArg Clone()
        {
            var o = MEventPool<MPlayerBuffStateEventArgs>.GetEvent();
            o.buffStateType = buffStateType;
            return o;
        }

        public void Recycle()
        {
            buffStateType = default(BuffStateType);
            MEventPool<MPlayerBuffStateEventArgs>.Recycle(this);
        }

        /// <summary>
        /// Ignores its parameters, so buffStateType keeps whatever was assigned to it.
        /// </summary>
        public void Init(params object[] param)
        {
        }
    }
}
