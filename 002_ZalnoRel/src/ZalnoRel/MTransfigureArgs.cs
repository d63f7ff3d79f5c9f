/*
 * Carries one int id. Clone copies it into an instance from MEventPool, and Init sets nothing, so
 * senders assign id directly.
 */
using UnityEngine;

namespace ZalnoRel
{
	public class MTransfigureArgs : IEventArg
	{
		public int id = 0;

		public bool Deprecated { get; set; } = false;


		public IEventArg Clone()
		{
			MTransfigureArgs mTransfigureArgs = MEventPool<MTransfigureArgs>.GetEvent();
			mTransfigureArgs.id = id;
			return mTransfigureArgs;
		}

		public void Init(params object[] param)
		{
		}

		public void Recycle()
		{
			MEventPool<MTransfigureArgs>.Recycle(this);
		}
	}
}
