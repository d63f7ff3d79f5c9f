/*
 * Carries a clicked GameObject and a ground-click flag. Clone copies both into an instance from
 * MEventPool. Recycle nulls the object and clears the flag before handing the instance back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MAnyClickEventArgs : IEventArg
	{
		public GameObject clickObj;

		public bool isClickGround;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MAnyClickEventArgs mAnyClickEventArgs = MEventPool<MAnyClickEventArgs>.GetEvent();
			mAnyClickEventArgs.clickObj = clickObj;
			mAnyClickEventArgs.isClickGround = isClickGround;
			return mAnyClickEventArgs;
		}


		public void Recycle()
		{
			clickObj = null;
			isClickGround = false;
			MEventPool<MAnyClickEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
