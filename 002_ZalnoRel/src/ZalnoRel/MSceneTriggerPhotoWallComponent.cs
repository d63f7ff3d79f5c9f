/*
 * Puts a photo texture on a scene trigger's model and shows or hides a highlight effect on
 * request. On attach it looks up the configured photo group in the group table and picks the photo
 * by a 1-based index. It then loads that photo's PNG from streaming assets through a
 * NativeTextureMgr on the model. It also listens to the global photo-wall highlight event, and
 * each matching event creates or destroys one effect tracked by _highLightFxId. Detaching destroys
 * that effect as well.
 */
using MoonCommonLib;
using PbLocal;
using System.IO;
using UnityEngine;

namespace ZalnoRel
{
    public class MSceneTriggerPhotoWallComponent : MComponent
    {
        public override uint ID { get { return MUUID<MSceneTriggerPhotoWallComponent>.UUID; } }

        public string GroupId { get; private set; }
        public string PhotoName { get; private set; }
        /// <summary>
        /// Id of the live highlight effect; -1 means none, and every destroy path tests for a value
        /// above 0 first.
        /// </summary>
        private int _highLightFxId = -1;
        private MEventHandler _highLightEvent;

        private const string HighLightEffectPath = "Effects/Prefabs/Scene/Fx_Scenes_ZhaoPianQiang_01";

        public MSceneTriggerPhotoWallComponent()
        {
            _highLightEvent = new MEventHandler(ChangeHighLight);
        }

        public override void Attached()
        {
            base.Attached();
            GameObject modelGo = Host.ToSceneTriggerObject.ModelGo;
            if (modelGo != null)
            {
                MSceneTriggerPhotoWallData photoWallData = Host.ToSceneTriggerObject.Data.PhotoWall;
                PhotoWallGroupTable.RowData rowData = PhotoWallGroupTable.singleton.GetByGroupName(photoWallData.GroupName);
                if (rowData == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLog("Cannot find photo group named " + photoWallData.GroupName);
                }
                else
                {
                    string[] photoNames = rowData.PhotoNames;
                    NativeTextureMgr nativeTextureMgr = modelGo.GetOrCreateComponent<NativeTextureMgr>();
                    // Index is 1-based: with three names, Index 1 picks photoNames[0] and Index 3
                    // picks photoNames[2], while 0 or 4 is logged as out of range.
                    if (photoWallData.Index > 0 && photoWallData.Index <= photoNames.Length)
                    {
                        // GroupId and PhotoName are set before the file check, so a missing
                        // texture still leaves this wall addressable by highlight events.
                        GroupId = photoWallData.GroupName;
                        PhotoName = photoNames[photoWallData.Index - 1];
                        string rel = "Photo/photowall/" + GroupId + "/" + PhotoName + ".png";
                        string full = Path.Combine(Application.streamingAssetsPath, rel);
                        // A missing file only logs a warning and returns, so Load is never called
                        // and the model gets no texture.
                        if (!File.Exists(full))
                        {
                            Debug.LogWarning("[LocalPlay] Optional photo wall texture is missing, skip: " + full);
                            return;
                        }
                        nativeTextureMgr.Load(rel, true, TextureFormat.RGB24, true);
                    }
                    else
                    {
                        MSingleton<MDebug>.singleton.AddErrorLog(string.Format("Photo Index Is Out of range ! Which is {0}", photoWallData.Index));
                    }
                }
            }
        }

        protected override void EventSubscribe()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_PhotoWallHighLight, _highLightEvent);
        }
        protected override void EventUnsubscribe()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_PhotoWallHighLight, _highLightEvent);
        }

        public override void OnDetachFromHost()
        {
            base.OnDetachFromHost();
            if (_highLightFxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_highLightFxId);
                _highLightFxId = -1;
            }
        }

        /// <summary>
        /// Ignores any argument that is not MPhotoWallHighLightArgs. An empty group id or photo
        /// name targets every photo wall; otherwise both must equal this component's values, so
        /// ("g1","p2") acts only on the wall showing p2 of group g1.
        /// </summary>
        private void ChangeHighLight(IEventArg args)
        {
            MPhotoWallHighLightArgs highLightArgs = args as MPhotoWallHighLightArgs;
            if (highLightArgs == null)
            {
                return;
            }

            bool isActive = false;

            if (string.IsNullOrEmpty(highLightArgs.groupId) || string.IsNullOrEmpty(highLightArgs.photoName))
            {
                isActive = true; // An empty id addresses every photo.
            }
            else if (highLightArgs.groupId == GroupId && highLightArgs.photoName == PhotoName)
            {
                isActive = true; // This is our target.
            }

            if (!isActive) return;

            if (highLightArgs.show)
            {
                ShowHighLightEffect();
            }
            else
            {
                HideHighLightEffect();
            }
        }

        private void ShowHighLightEffect()
        {
            // Destroying any existing effect first keeps at most one effect per component when a
            // show request arrives twice.
            if (_highLightFxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_highLightFxId);
                _highLightFxId = -1;
            }
            if (Host?.ToSceneTriggerObject?.ModelGo == null)
                return;
            // The effect copies the model's rotation and local scale and sits 0.1 units behind the
            // model along its forward axis.
            _highLightFxId = MSingleton<MFxMgr>.singleton.CreateFx(HighLightEffectPath, new MFxMgr.OriginData()
            {
                position = Host.ToSceneTriggerObject.ModelGo.transform.position + (Host.ToSceneTriggerObject.ModelGo.transform.forward * -0.1f),
                rotation = Host.ToSceneTriggerObject.ModelGo.transform.rotation,
                scaleFac = Host.ToSceneTriggerObject.ModelGo.transform.localScale
            });
        }

        private void HideHighLightEffect()
        {
            if (_highLightFxId > 0)
            {
                MSingleton<MFxMgr>.singleton.DestroyFx(_highLightFxId);
                _highLightFxId = -1;
            }
        }
    }
}
