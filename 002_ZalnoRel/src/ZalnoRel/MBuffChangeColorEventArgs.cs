/*
 * Carries one Color. Clone copies the value into an instance from MEventPool. Recycle sets it to
 * Color.black, which is (0,0,0,1), not the all-zero default, before handing the instance back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBuffChangeColorEventArgs : IEventArg
	{
		public Color color;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MBuffChangeColorEventArgs mBuffChangeColorEventArgs = MEventPool<MBuffChangeColorEventArgs>.GetEvent();
			mBuffChangeColorEventArgs.color = color;
			return mBuffChangeColorEventArgs;
		}


		public void Recycle()
		{
			color = Color.black;
			MEventPool<MBuffChangeColorEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
