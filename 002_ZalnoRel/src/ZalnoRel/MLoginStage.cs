/*
 * Stage for login. Entering forces a full garbage collection before the base enter. Loading a
 * scene and leaving only call the base.
 */
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
	internal class MLoginStage : MStage
	{
		public MLoginStage()
			:base( EMStage.Login )
		{
		}

		public override void OnEnterStage(EMStage eOld, uint toSceneID)
		{
			// Runs before the base enter, so the collection happens before the stage's own entry
			// work.
			GC.Collect();
			base.OnEnterStage(eOld, toSceneID);
		}

		public override void OnSceneLoaded(bool transfer)
		{
			base.OnSceneLoaded(transfer);
		}

		public override void OnLeaveStage(bool transfer = false)
		{
			base.OnLeaveStage(transfer);
		}
	}
}
