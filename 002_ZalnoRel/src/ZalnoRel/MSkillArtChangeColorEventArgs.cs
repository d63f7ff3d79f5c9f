/*
 * Pairs an MSkillArtChangeColorData reference with a skill uuid. Clone gives the copy the same
 * data object. Recycle nulls it and zeroes the uuid before handing the object to MEventPool.
 */
using TALNEVEX;
using MoonSerializable;

namespace ZalnoRel
{
	public class MSkillArtChangeColorEventArgs : IEventArg
	{
		public MSkillArtChangeColorData data;

		public ulong skillUuid;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MSkillArtChangeColorEventArgs mSkillArtChangeColorEventArgs = MEventPool<MSkillArtChangeColorEventArgs>.GetEvent();
			mSkillArtChangeColorEventArgs.data = data;
			mSkillArtChangeColorEventArgs.skillUuid = skillUuid;
			return mSkillArtChangeColorEventArgs;
		}

		public void Recycle()
		{
			data = null;
			skillUuid = 0uL;
			MEventPool<MSkillArtChangeColorEventArgs>.Recycle(this);
		}

		public void Init(params object[] param)
		{
		}
	}
}
