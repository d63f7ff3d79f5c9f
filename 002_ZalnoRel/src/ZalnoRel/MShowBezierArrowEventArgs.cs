/*
 * Carries one entity uuid as a ulong. Clone copies it into an instance from MEventPool, Init sets
 * nothing, and Recycle resets it to 0 before handing the object back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MShowBezierArrowEventArgs : IEventArg
	{
		public ulong beHatredEntityUuid;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MShowBezierArrowEventArgs mShowBezierArrowEventArgs = MEventPool<MShowBezierArrowEventArgs>.GetEvent();
			mShowBezierArrowEventArgs.beHatredEntityUuid = beHatredEntityUuid;
			return mShowBezierArrowEventArgs;
		}


		public void Recycle()
		{
			beHatredEntityUuid = 0uL;
			MEventPool<MShowBezierArrowEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
