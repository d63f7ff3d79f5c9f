/*
 * Carries one float percent. Init sets nothing, so senders assign it directly, and Recycle resets
 * it to 0 before handing the object to MEventPool.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MPercentEventArgs : IEventArg
	{
		public float percent;

		
		public bool Deprecated { get; set; }

		
		public IEventArg Clone()
		{
			MPercentEventArgs mPercentEventArgs = MEventPool<MPercentEventArgs>.GetEvent();
			mPercentEventArgs.percent = percent;
			return mPercentEventArgs;
		}

		
		public void Recycle()
		{
			percent = 0f;
			MEventPool<MPercentEventArgs>.Recycle(this);
		}

		
		public void Init(params object[] param)
		{
		}
	}
}
