/*
 * Carries source and replacement skill ids with their levels and a resume flag. Clone copies all
 * five into an instance from MEventPool, and Recycle zeroes them before handing it back.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MReplaceSkillEventArgs : IEventArg
	{
		public int srcSkillID;

		public int srcSkillLv;

		public int replaceSkillID;

		public int replaceSkillLv;

		public bool resumeSkill;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MReplaceSkillEventArgs mReplaceSkillEventArgs = MEventPool<MReplaceSkillEventArgs>.GetEvent();
			mReplaceSkillEventArgs.srcSkillID = srcSkillID;
			mReplaceSkillEventArgs.srcSkillLv = srcSkillLv;
			mReplaceSkillEventArgs.replaceSkillID = replaceSkillID;
			mReplaceSkillEventArgs.replaceSkillLv = replaceSkillLv;
			mReplaceSkillEventArgs.resumeSkill = resumeSkill;
			return mReplaceSkillEventArgs;
		}


		public void Recycle()
		{
			srcSkillID = 0;
			srcSkillLv = 0;
			replaceSkillID = 0;
			replaceSkillLv = 0;
			resumeSkill = false;
			MEventPool<MReplaceSkillEventArgs>.Recycle(this);
		}


		/// <summary>
		/// Init ignores its arguments; the five fields are assigned directly.
		/// </summary>
		public void Init(params object[] param)
		{
		}
	}
}
