/*
 * Carries current and maximum counts and a dungeon name. Init fills them positionally, and Recycle
 * resets them to zeros and an empty string.
 */
using System;

namespace ZalnoRel
{
	public class MGuildHuntPortalChangeEventArgs : IEventArg
	{
		public int curNum;

		public int maxNum;

		public string dungeonName;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MGuildHuntPortalChangeEventArgs mGuildHuntPortalChangeEventArgs = MEventPool<MGuildHuntPortalChangeEventArgs>.GetEvent();
			mGuildHuntPortalChangeEventArgs.curNum = curNum;
			mGuildHuntPortalChangeEventArgs.maxNum = maxNum;
			mGuildHuntPortalChangeEventArgs.dungeonName = dungeonName;
			return mGuildHuntPortalChangeEventArgs;
		}


		public void Recycle()
		{
			curNum = 0;
			maxNum = 0;
			dungeonName = "";
			MEventPool<MGuildHuntPortalChangeEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
			// Needs three arguments. For example, Init(2, 5, "Cave") gives curNum 2, maxNum 5 and
			// dungeonName "Cave". A null name becomes an empty string through Convert.ToString.
			curNum = Convert.ToInt32(param[0]);
			maxNum = Convert.ToInt32(param[1]);
			dungeonName = Convert.ToString(param[2]);
		}
	}
}
