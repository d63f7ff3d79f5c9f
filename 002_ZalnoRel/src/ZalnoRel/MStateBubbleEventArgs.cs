/*
 * Carries one StateBubbleType value. Clone copies it, and Recycle resets it to
 * StateBubbleType.None before handing the object to MEventPool.
 */
namespace ZalnoRel
{
	public class MStateBubbleEventArgs : IEventArg
	{
		public StateBubbleType stateType;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MStateBubbleEventArgs mStateBubbleEventArgs = MEventPool<MStateBubbleEventArgs>.GetEvent();
			mStateBubbleEventArgs.stateType = stateType;
			return mStateBubbleEventArgs;
		}

		public void Recycle()
		{
			stateType = StateBubbleType.None;
			MEventPool<MStateBubbleEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
