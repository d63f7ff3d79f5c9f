/*
 * Carries one BaseHUDColorInfo as an event argument. Clone copies it into an instance from
 * MEventPool, and Recycle resets it to the type's default before handing the instance back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBaseHUDColorInfoEventArgs : IEventArg
	{
		public BaseHUDColorInfo info;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MBaseHUDColorInfoEventArgs mBaseHUDColorInfoEventArgs = MEventPool<MBaseHUDColorInfoEventArgs>.GetEvent();
			mBaseHUDColorInfoEventArgs.info = info;
			return mBaseHUDColorInfoEventArgs;
		}


		public void Recycle()
		{
			info = default(BaseHUDColorInfo);
			MEventPool<MBaseHUDColorInfoEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
