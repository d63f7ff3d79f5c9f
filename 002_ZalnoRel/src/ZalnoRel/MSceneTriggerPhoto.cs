/*
 * Wall trigger that shows a photo check-in HUD prefab for a scene wall. Init stores the wall and,
 * only while the application is playing, starts an async load of the prefab. The load callback
 * parents the instance under the bubble HUD layer, sets its trigger id to the wall's photo id and
 * sets the wall's destroy callback to Uninit. Uninit cancels a pending load or destroys the loaded
 * instance. CopyFrom and CopyTo move only the photo id between wall data objects.
 */
using MoonCommonLib;
using System;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerPhoto : IMSceneTrigger
    {
        private MSceneWallTrigger _triggerBase;

        public PbLocal.SceneWallType ClassType
        {
            get
            {
                return PbLocal.SceneWallType.Photo;
            }
        }

        public void CopyFrom(PbLocal.MSceneWallData data)
        {
            this._triggerBase.SceneWallData.PhotoId = data.PhotoId;
        }

        public void CopyTo(PbLocal.MSceneWallData data)
        {
            data.PhotoId = this._triggerBase.SceneWallData.PhotoId;
        }
        public bool Init(MSceneWallTrigger triggerBase, PbLocal.MSceneWallData wallData)
        {
            this._triggerBase = triggerBase;
            // Outside play mode, such as in the editor, no HUD is loaded; the trigger still counts
            // as initialised.
            if(!Application.isPlaying)
                 return true;
            
            _hudLoadTaskId = MSingleton<MResLoader>.singleton.CreateObjAsync(MCheckInCameraTrigger.PrefabLocation, (UnityEngine.Object obj, object cbObj, uint taskId) =>
            {
                // Clearing the task id first tells Uninit that there is no longer a load to
                // cancel.
                _hudLoadTaskId = 0;
                _hudObj = obj as GameObject;
                // Unity's object truth test is false for a null or destroyed object, so a failed
                // load leaves the trigger without a HUD.
                if(_hudObj)
                {
                    _hudObj.transform.SetParent(MSingleton<MUIManager>.singleton.TransBubbleHUD);
                    _hudObj.transform.localScale = Vector3.one;
                    _hudObj.transform.localPosition = Vector3.zero;

	                MCheckInCameraTrigger checkIn = _hudObj.GetComponent<MCheckInCameraTrigger>();
					checkIn.triggerId = wallData.PhotoId;

	                // Once the HUD exists, destroying the wall also destroys it.
	                triggerBase.onDestroyed = new Action(this.Uninit);
				}
            }, null);
            // Returns true before the load finishes; the HUD appears later, or not at all if the
            // load fails.
            return true;
        }

        public void Refresh()
        {
        }

        public void onPlayerTriggerEnter(MSceneWallBoxCollider box = null)
        {
        }

        public void onPlayerTriggerLeave(MSceneWallBoxCollider box = null)
        {
        }

        public void Uninit()
        {
            // A nonzero id means the load is still pending; cancelling it stops the callback from
            // creating a HUD after Uninit.
            if(_hudLoadTaskId!=0)
            {
               MSingleton<MResLoader>.singleton.CancelAsyncTask(_hudLoadTaskId);
                _hudLoadTaskId = 0;
            }
            if(_hudObj)
            {
                MSingleton<MResLoader>.singleton.DestroyObj(_hudObj);
                _hudObj = null;
            }
        }

        public void SyncData(TALNEVEX.WallData serverWallData, bool isInit)
        {
        }

        GameObject _hudObj = null;
        /// <summary>
        /// 0 means no load is in progress.
        /// </summary>
        uint _hudLoadTaskId = 0;
    }
}
