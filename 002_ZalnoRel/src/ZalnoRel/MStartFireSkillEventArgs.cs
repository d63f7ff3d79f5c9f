/*
 * Carries a player flag and a skill core id. Clone copies both into an instance from MEventPool,
 * and Init sets nothing. Recycle resets them to false and 0 before handing the object back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MStartFireSkillEventArgs : IEventArg
	{
		public bool isPlayer;

		public uint skillCoreId;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MStartFireSkillEventArgs mStartFireSkillEventArgs = MEventPool<MStartFireSkillEventArgs>.GetEvent();
			mStartFireSkillEventArgs.isPlayer = isPlayer;
			mStartFireSkillEventArgs.skillCoreId = skillCoreId;
			return mStartFireSkillEventArgs;
		}


		public void Recycle()
		{
			isPlayer = false;
			skillCoreId = 0u;
			MEventPool<MStartFireSkillEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
