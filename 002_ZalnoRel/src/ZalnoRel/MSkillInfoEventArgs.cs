/*
 * Carries one MSkillInfo reference. Clone shares it with the copy, and Recycle nulls it before
 * returning the object to MEventPool.
 */
using TALNEVEX;

namespace ZalnoRel
{
	public class MSkillInfoEventArgs : IEventArg
	{
		public MSkillInfo info;


		public bool Deprecated { get; set; }


		public IEventArg Clone()
		{
			MSkillInfoEventArgs mSkillInfoEventArgs = MEventPool<MSkillInfoEventArgs>.GetEvent();
			mSkillInfoEventArgs.info = info;
			return mSkillInfoEventArgs;
		}


		public void Recycle()
		{
			info = null;
			MEventPool<MSkillInfoEventArgs>.Recycle(this);
		}


		public void Init(params object[] param)
		{
		}
	}
}
