/*
 * Carries arrival and cancel callbacks plus two outcome flags. Clone copies all four, and the copy
 * shares the same delegate objects. Recycle resets them to null and false before returning the
 * instance to MEventPool.
 */
using System;

namespace ZalnoRel
{
	public class MGoToNpcLocalEventArgs : IEventArg
	{
		public Action onArrive = null;

		public Action onCancel = null;

		public bool isArrive = false;

		public bool isCancel = false;

		public bool Deprecated { get; set; } = false;


		public void Recycle()
		{
			onArrive = null;
			onCancel = null;
			isArrive = false;
			isCancel = false;
			MEventPool<MGoToNpcLocalEventArgs>.Recycle(this);
		}

		public IEventArg Clone()
		{
			MGoToNpcLocalEventArgs mGoToNpcLocalEventArgs = MEventPool<MGoToNpcLocalEventArgs>.GetEvent();
			mGoToNpcLocalEventArgs.onArrive = onArrive;
			mGoToNpcLocalEventArgs.onCancel = onCancel;
			mGoToNpcLocalEventArgs.isArrive = isArrive;
			mGoToNpcLocalEventArgs.isCancel = isCancel;
			return mGoToNpcLocalEventArgs;
		}

		/// <summary>
		/// Init sets nothing; the callbacks and flags are assigned directly on the fields.
		/// </summary>
		public void Init(params object[] param)
		{
		}
	}
}
