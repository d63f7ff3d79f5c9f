/*
 * Carries only a skill uuid. Clone copies it into an instance from MEventPool, Init sets nothing,
 * and Recycle resets it to 0 before handing the object back.
 */
using TALNEVEX;

namespace ZalnoRel
{
	public class MSkillArtChangeColorStopEventArgs : IEventArg
	{
		public ulong skillUuid;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MSkillArtChangeColorStopEventArgs mSkillArtChangeColorStopEventArgs = MEventPool<MSkillArtChangeColorStopEventArgs>.GetEvent();
			mSkillArtChangeColorStopEventArgs.skillUuid = skillUuid;
			return mSkillArtChangeColorStopEventArgs;
		}

		public void Recycle()
		{
			skillUuid = 0uL;
			MEventPool<MSkillArtChangeColorStopEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
