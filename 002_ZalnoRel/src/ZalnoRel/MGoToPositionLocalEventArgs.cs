/*
 * Holds arrival and cancel callbacks and two flags marking arrival or cancellation. Clone copies
 * all four fields, so the delegates are shared between source and copy. Recycle nulls the
 * callbacks and clears the flags before handing back.
 */
using System;

namespace ZalnoRel
{
	public class MGoToPositionLocalEventArgs : IEventArg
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
			MEventPool<MGoToPositionLocalEventArgs>.Recycle(this);
		}

		public IEventArg Clone()
		{
			MGoToPositionLocalEventArgs mGoToPositionLocalEventArgs = MEventPool<MGoToPositionLocalEventArgs>.GetEvent();
			mGoToPositionLocalEventArgs.onArrive = onArrive;
			mGoToPositionLocalEventArgs.onCancel = onCancel;
			mGoToPositionLocalEventArgs.isArrive = isArrive;
			mGoToPositionLocalEventArgs.isCancel = isCancel;
			return mGoToPositionLocalEventArgs;
		}

		/// <summary>
		/// Init ignores its arguments; callers set onArrive, onCancel and the flags on the fields
		/// themselves.
		/// </summary>
		public void Init(params object[] param)
		{
		}
	}
}
