/*
 * Carries one ItemChange reference. Clone shares it with the copy, Init sets nothing, and Recycle
 * nulls it before handing the object back to MEventPool.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MItemDropEventArgs : IEventArg
	{
		public ItemChange info;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MItemDropEventArgs mItemDropEventArgs = MEventPool<MItemDropEventArgs>.GetEvent();
			mItemDropEventArgs.info = info;
			return mItemDropEventArgs;
		}


		public void Recycle()
		{
			info = null;
			MEventPool<MItemDropEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
