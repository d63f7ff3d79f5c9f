/*
 * Carries a wall uuid and a Vector3 speed. Clone copies both into an instance from MEventPool, and
 * Recycle resets them to 0 and Vector3.zero before handing back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MEnterWallEventArgs : IEventArg
	{
		public ulong wallUuid;

		public Vector3 wallSpeed = Vector3.zero;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MEnterWallEventArgs mEnterWallEventArgs = MEventPool<MEnterWallEventArgs>.GetEvent();
			mEnterWallEventArgs.wallUuid = wallUuid;
			mEnterWallEventArgs.wallSpeed = wallSpeed;
			return mEnterWallEventArgs;
		}

		public void Recycle()
		{
			wallUuid = 0uL;
			wallSpeed = Vector3.zero;
			MEventPool<MEnterWallEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
