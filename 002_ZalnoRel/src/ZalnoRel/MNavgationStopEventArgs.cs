/*
 * Carries one MEventType value. Clone copies it into an instance from MEventPool, and Recycle sets
 * it to MEventType.MEvent_Invalid before handing the object back.
 */
using UnityEngine;

namespace ZalnoRel
{
	public class MNavgationStopEventArgs : IEventArg
	{
		public MEventType evetType;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MNavgationStopEventArgs mNavgationStopEventArgs = MEventPool<MNavgationStopEventArgs>.GetEvent();
			mNavgationStopEventArgs.evetType = evetType;
			return mNavgationStopEventArgs;
		}

		public void Recycle()
		{
			evetType = MEventType.MEvent_Invalid;
			MEventPool<MNavgationStopEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
