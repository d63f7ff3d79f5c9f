/*
 * Carries one int. Init takes it from the first argument through Convert.ToInt32, which rounds
 * halves to even, so 2.5 becomes 2 and 3.5 becomes 4.
 */
using System;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MIntEventArgs : IEventArg
	{
		public int value;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MIntEventArgs mIntEventArgs = MEventPool<MIntEventArgs>.GetEvent();
			mIntEventArgs.value = value;
			return mIntEventArgs;
		}

		
		public void Recycle()
		{
			value = 0;
			MEventPool<MIntEventArgs>.Recycle(this);
		}

		
		public void Init(params object[] param)
		{
			value = Convert.ToInt32(param[0]);
		}
	}
}
