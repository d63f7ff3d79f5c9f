/*
 * Carries start and end times as longs and a prepare flag. Init reads them in order from three
 * arguments, and Recycle zeroes them.
 */
using System;
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MHUDGuildCookEventArgs : IEventArg
	{
		public long startTime;

		public long endTime;

		public bool isPrepare;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MHUDGuildCookEventArgs mHUDGuildCookEventArgs = MEventPool<MHUDGuildCookEventArgs>.GetEvent();
			mHUDGuildCookEventArgs.startTime = startTime;
			mHUDGuildCookEventArgs.endTime = endTime;
			mHUDGuildCookEventArgs.isPrepare = isPrepare;
			return mHUDGuildCookEventArgs;
		}


		public void Recycle()
		{
			startTime = 0L;
			endTime = 0L;
			isPrepare = false;
			MEventPool<MHUDGuildCookEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			startTime = Convert.ToInt64(param[0]);
			endTime = Convert.ToInt64(param[1]);
			// Convert.ToBoolean takes a bool as is, treats any nonzero number as true and parses
			// "True"/"False". Other strings such as "1" throw FormatException.
			isPrepare = Convert.ToBoolean(param[2]);
		}
	}
}
