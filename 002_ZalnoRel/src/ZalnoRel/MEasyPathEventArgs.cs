/*
 * Carries a sequence number, an EasyNavigateArg, and arrival and cancel callbacks. Clone gives the
 * copy the same argument object and delegates. Recycle clears all four before handing the object
 * to MEventPool.
 */
using System;
using UnityEngine;

namespace ZalnoRel
{
	public class MEasyPathEventArgs : IEventArg
	{
		public int sequence = 0;

		public TALNEVEX.EasyNavigateArg easyNavArg = null;

		public Action arriveCallback = null;

		public Action cancelCallback = null;

		public bool Deprecated
		{
			get;
			set;
		}

		public IEventArg Clone()
		{
			MEasyPathEventArgs mEasyPathEventArgs = MEventPool<MEasyPathEventArgs>.GetEvent();
			mEasyPathEventArgs.sequence = sequence;
			mEasyPathEventArgs.easyNavArg = easyNavArg;
			mEasyPathEventArgs.arriveCallback = arriveCallback;
			mEasyPathEventArgs.cancelCallback = cancelCallback;
			return mEasyPathEventArgs;
		}

		public void Recycle()
		{
			sequence = 0;
			easyNavArg = null;
			// Nulling the delegates means the handed-back instance no longer references their
			// targets.
			arriveCallback = null;
			cancelCallback = null;
			MEventPool<MEasyPathEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
