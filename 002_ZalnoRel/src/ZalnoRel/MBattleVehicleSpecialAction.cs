/*
 * Carries one string, anim. Init and Recycle both set it to null, so a sender assigns anim after
 * calling Init. Clone copies it across.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBattleVehicleSpecialAction : IEventArg
	{
		public string anim;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MBattleVehicleSpecialAction evt = MEventPool<MBattleVehicleSpecialAction>.GetEvent();
			evt.anim = anim;
			return evt;
		}

		public void Init(params object[] param)
		{
			anim = null;
		}

		public void Recycle()
		{
			anim = null;
			MEventPool<MBattleVehicleSpecialAction>.Recycle(this);
		}
	}
}
