/*
 * A contract for event arguments with a deprecated flag, cloning, parameter setup and recycling.
 */
using Google.Protobuf;

namespace ZalnoRel
{
    public interface IEventArg
    {
        bool Deprecated { get; set; }

        IEventArg Clone();
        void Init(params object[] param);
        void Recycle();
    }
}
