/*
 * Carries a list of ulong uids by reference. A clone holds the same list object as its source, so
 * a change to its contents shows through both. Recycle sets uids to null.
 */
using System.Collections.Generic;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBuffVisibbleListEventArgs : IEventArg
	{
		public IList<ulong> uids;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MBuffVisibbleListEventArgs mBuffVisibbleListEventArgs = MEventPool<MBuffVisibbleListEventArgs>.GetEvent();
			mBuffVisibbleListEventArgs.uids = uids;
			return mBuffVisibbleListEventArgs;
		}


		public void Recycle()
		{
			uids = null;
			MEventPool<MBuffVisibbleListEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
