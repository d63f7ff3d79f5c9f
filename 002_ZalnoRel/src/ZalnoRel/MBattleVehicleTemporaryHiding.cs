/*
 * Carries one hide flag. Init ignores its arguments and resets hide to false. Recycle does the
 * same before returning the object to MEventPool, and Clone copies the flag.
 */
using TALNEVEX;
using UnityEngine;

namespace ZalnoRel
{
	public class MBattleVehicleTemporaryHiding : IEventArg
	{
		public bool hide = false;

		public bool Deprecated { get; set; }

		public IEventArg Clone()
		{
			MBattleVehicleTemporaryHiding evt = MEventPool<MBattleVehicleTemporaryHiding>.GetEvent();
			evt.hide = hide;
			return evt;
		}

		public void Init(params object[] param)
		{
			hide = false;
		}

		public void Recycle()
		{
			hide = false;
			MEventPool<MBattleVehicleTemporaryHiding>.Recycle(this);
		}
	}
}
