/*
 * Carries a count and a change value as ints. Senders set the fields directly because Init does
 * nothing. Clone copies both, and Recycle zeroes them before returning to MEventPool.
 */
using UnityEngine;

namespace ZalnoRel
{
	public class MMonsterNumberEventArgs : IEventArg
	{
		public int count;

		public int changeValue;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MMonsterNumberEventArgs mMonsterNumberEventArgs = MEventPool<MMonsterNumberEventArgs>.GetEvent();
			mMonsterNumberEventArgs.count = count;
			mMonsterNumberEventArgs.changeValue = changeValue;
			return mMonsterNumberEventArgs;
		}


		public void Recycle()
		{
			count = 0;
			changeValue = 0;
			MEventPool<MMonsterNumberEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
