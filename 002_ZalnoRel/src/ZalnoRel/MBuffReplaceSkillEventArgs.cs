/*
 * Carries a source skill id, a replacement skill id and a resume flag. Clone copies all three into
 * an instance from MEventPool, and Recycle zeroes them before handing it back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBuffReplaceSkillEventArgs : IEventArg
	{
		public int srcSkillID;

		public int replaceSkillID;

		public bool resumeSkill;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MBuffReplaceSkillEventArgs mBuffReplaceSkillEventArgs = MEventPool<MBuffReplaceSkillEventArgs>.GetEvent();
			mBuffReplaceSkillEventArgs.srcSkillID = srcSkillID;
			mBuffReplaceSkillEventArgs.replaceSkillID = replaceSkillID;
			mBuffReplaceSkillEventArgs.resumeSkill = resumeSkill;
			return mBuffReplaceSkillEventArgs;
		}


		public void Recycle()
		{
			srcSkillID = 0;
			replaceSkillID = 0;
			resumeSkill = false;
			MEventPool<MBuffReplaceSkillEventArgs>.Recycle(this);
		}


		/// <summary>
		/// Init sets nothing; senders assign the public fields directly.
		/// </summary>
		public void Init(params object[] param)
		{
		}
	}
}
