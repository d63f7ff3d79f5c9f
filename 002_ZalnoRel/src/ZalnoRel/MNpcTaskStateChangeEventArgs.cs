/*
 * Carries one npc id. Init sets it only from a boxed ulong first argument, and Recycle resets it
 * to 0.
 */
namespace ZalnoRel
{
	public class MNpcTaskStateChangeEventArgs : IEventArg
	{
		public ulong npcId;

		
		public bool Deprecated { get; set; }

		
		public IEventArg Clone()
		{
			MNpcTaskStateChangeEventArgs mNpcTaskStateChangeEventArgs = MEventPool<MNpcTaskStateChangeEventArgs>.GetEvent();
			mNpcTaskStateChangeEventArgs.npcId = npcId;
			return mNpcTaskStateChangeEventArgs;
		}

		
		public void Recycle()
		{
			npcId = 0uL;
			MEventPool<MNpcTaskStateChangeEventArgs>.Recycle(this);
		}

		
		public void Init(params object[] param)
		{
			if (param.Length < 1)
			{
				return;
			}
			// A boxed int such as 5 fails this test, leaving npcId at its previous value; an empty
			// argument array likewise leaves it unchanged.
			if (param[0] is ulong)
			{
				npcId = (ulong)param[0];
			}
		}
	}
}
