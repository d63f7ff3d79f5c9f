/*
 * Carries start, eat and end times as longs and a can-eat flag. Init reads them in that order from
 * four arguments. Clone copies them, and Recycle zeroes them before handing back.
 */
using System;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MHUDGuildEatEventArgs : IEventArg
	{
		public long startTime;

		public long eatTime;

		public long endTime;

		public bool canEat;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MHUDGuildEatEventArgs mHUDGuildEatEventArgs = MEventPool<MHUDGuildEatEventArgs>.GetEvent();
			mHUDGuildEatEventArgs.startTime = startTime;
			mHUDGuildEatEventArgs.eatTime = eatTime;
			mHUDGuildEatEventArgs.endTime = endTime;
			mHUDGuildEatEventArgs.canEat = canEat;
			return mHUDGuildEatEventArgs;
		}


		public void Recycle()
		{
			startTime = 0L;
			eatTime = 0L;
			endTime = 0L;
			canEat = false;
			MEventPool<MHUDGuildEatEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Each time goes through Convert.ToInt64, so 12.6 becomes 13 and a null argument
			// becomes 0.
			startTime = Convert.ToInt64(param[0]);
			eatTime = Convert.ToInt64(param[1]);
			endTime = Convert.ToInt64(param[2]);
			canEat = Convert.ToBoolean(param[3]);
		}
	}
}
