/*
 * Carries one MModel reference. Clone shares it with the copy, and Recycle nulls it before the
 * object goes back to MEventPool.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MMountChangeEventArgs : IEventArg
	{
		public MModel model;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MMountChangeEventArgs mMountChangeEventArgs = MEventPool<MMountChangeEventArgs>.GetEvent();
			mMountChangeEventArgs.model = model;
			return mMountChangeEventArgs;
		}


		public void Recycle()
		{
			model = null;
			MEventPool<MMountChangeEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
