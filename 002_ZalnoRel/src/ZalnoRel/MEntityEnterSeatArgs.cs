/*
 * Pairs an MEntity reference with a seat index. Clone shares the entity reference, Init sets
 * nothing, and Recycle clears both before returning the object to MEventPool.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MEntityEnterSeatArgs : IEventArg
	{
		public MEntity entity;
		public int seatIdx;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MEntityEnterSeatArgs evt = MEventPool<MEntityEnterSeatArgs>.GetEvent();
			evt.entity = entity;
			evt.seatIdx = seatIdx;
			return evt;
		}

		public void Init(params object[] param)
		{
		}

		public void Recycle()
		{
			entity = null;
			seatIdx = 0;
			MEventPool<MEntityEnterSeatArgs>.Recycle(this);
		}
	}
}
