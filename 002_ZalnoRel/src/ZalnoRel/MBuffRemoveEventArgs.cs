/*
 * Carries a list of ulong uids. Clone gives the copy the same list reference rather than copying
 * elements, and Recycle drops that reference to null.
 */
using System.Collections.Generic;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBuffRemoveEventArgs : IEventArg
	{
		public IList<ulong> uids;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MBuffRemoveEventArgs mBuffRemoveEventArgs = MEventPool<MBuffRemoveEventArgs>.GetEvent();
			mBuffRemoveEventArgs.uids = uids;
			return mBuffRemoveEventArgs;
		}


		public void Recycle()
		{
			uids = null;
			MEventPool<MBuffRemoveEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
