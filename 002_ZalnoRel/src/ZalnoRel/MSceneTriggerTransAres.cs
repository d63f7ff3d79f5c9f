/*
 * Wall trigger for the TransAres wall type. Init fails when the wall has a non-empty scene object
 * path and otherwise only keeps the wall reference. Uninit drops that reference, and the other
 * members do nothing.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
	public class MSceneTriggerTransAres : IMSceneTrigger
	{
		private MSceneWallTrigger _triggerBase;

		public PbLocal.SceneWallType ClassType { get { return PbLocal.SceneWallType.TransAres; } }

		public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
		{
			this._triggerBase = triggerBase;

			// A failed Init makes the manager release this object at once.
			if(wallData.SceneObjData!=null && !string.IsNullOrEmpty(wallData.SceneObjData.SceneObjPath))
            {
                return false;
            }
			return true;
		}

		public void CopyFrom(PbLocal.MSceneWallData data)
		{
		}

		public void CopyTo(PbLocal.MSceneWallData data)
		{
		}

		public void Refresh()
		{
		}

		public void Uninit()
		{
			this._triggerBase = null;
		}

		public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
		{
		}

		public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
		{
		}

		public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
		{
		}
	}
}
