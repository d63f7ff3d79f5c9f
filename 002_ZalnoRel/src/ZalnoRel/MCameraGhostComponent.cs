/*
 * Shows a monster's skin with a pooled ghost material and swaps its own material back in around a
 * global photo event, so a photo can lead to an elf find request. When the host's model loads, its
 * skin material is saved in _originMat and the ghost material is put in its place. Before the
 * photo, the saved material is restored and the component notes whether the monster's position is
 * on screen. After the photo, the ghost material returns and, if the monster was on screen and has
 * entity table data, a find request is sent for the host's UID.
 */
using UnityEngine;
using MoonCommonLib;
using ROGameLibs;
using Vector3 = UnityEngine.Vector3;

namespace ZalnoRel
{
    // Npc相机幽灵组件
    public class MCameraGhostComponent : MComponent
    {
        #region Fields

        /// <summary>
        /// Per ghost: set when this ghost is on screen for a photo,
        /// and reset by its own finish handler.
        /// </summary>
        private bool _photoTakedByPlayer = false;

        /// <summary>
        /// Built once in the constructor so that the same handler instances are passed to
        /// RegisterGlobalEvent and to RemoveGlobalEvent.
        /// </summary>
        private readonly MEventHandler _beforeTakePhotoHandler;
        private readonly MEventHandler _takePhotoFinishHandler;
        private readonly System.Action<MModel> _onModelLoaded;

        /// <summary>
        /// The skin material the model had before the ghost swap; it stays null until the
        /// model-loaded callback runs, and both photo handlers return early while it is null.
        /// </summary>
        private Material _originMat;
        private Material _ghostMat;

        #endregion

        public override uint ID
        {
            get
            {
                return MUUID<MCameraGhostComponent>.UUID;
            }
        }

        public MCameraGhostComponent ()
        {
            _beforeTakePhotoHandler = new MEventHandler(OnBeforeTakePhoto);
            _takePhotoFinishHandler = new MEventHandler(OnTakePhotoFinish);
            _onModelLoaded = onModelLoaded;
        }

        #region MComponent Implement

        public override void OnAttachToHost(MObject hostObj)
        {
            base.OnAttachToHost(hostObj);
            // The ghost material comes from a pool when the component attaches and is given back
            // to the pool in OnDetachFromHost.
            _ghostMat = MResLoader.singleton.CreateMatFromPool("Materials/GhostMonster");
        }

        public override void OnDetachFromHost()
        {
            if(_ghostMat)
            {
                MResLoader.singleton.DestroyMat(_ghostMat, true);
                _ghostMat = null;
            }

            // The saved skin material is put back only while the host model is loaded.
            if(Host!=null && Host.IsLoaded)
            {
                Host.ToMonster.Model.MainSkin.material = _originMat;
            }
            
            base.OnDetachFromHost();
        }

        public override void Attached()
        {
            base.Attached();
            // The callback must be registered before a photo event can do anything, because it is
            // what fills _originMat.
            Host.ToMonster.AddModelLoadedCallback(_onModelLoaded);
        }

        protected override void EventSubscribe()
        {
            base.EventSubscribe();
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _beforeTakePhotoHandler);
            MEventMgr.singleton.RegisterGlobalEvent(MEventType.MEvent_TakePhotoFinish, _takePhotoFinishHandler);
        }

        protected override void EventUnsubscribe()
        {
            base.EventUnsubscribe();
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _beforeTakePhotoHandler);
            MEventMgr.singleton.RemoveGlobalEvent(MEventType.MEvent_TakePhotoFinish, _takePhotoFinishHandler);
        }
        #endregion

        #region Private Method

        private void OnBeforeTakePhoto(IEventArg arg)
        {
            if(!Host.IsLoaded || _originMat == null || _ghostMat == null)
            {
                return;
            }

            //使得模型获取量正确且没有合图
            Host.ToMonster.Model.MainSkin.material = _originMat;

            Vector3 position = Host.ToEntity.Position;
            // This check only ever sets the flag; clearing it is left to OnTakePhotoFinish.
            if (MUIManager.singleton.IsWorldPosInScreen(ref position))
            {
                _photoTakedByPlayer = true;
            }
        }

        private void OnTakePhotoFinish(IEventArg arg)
        {
            if(!Host.IsLoaded || _originMat == null || _ghostMat == null)
            {
                return;
            }

            // The ghost material is restored whether or not the monster was on screen.
            Host.ToMonster.Model.MainSkin.material = _ghostMat;

            if (_photoTakedByPlayer)
            {
                // The flag is cleared before the table-data check, so a host without table data
                // still starts the next photo with the flag reset.
                _photoTakedByPlayer = false;

                if (Host?.ToEntity?.AttrComp?.EntityTableData == null)
                {
                    return;
                }
				
                MElfMgr.singleton.FindElfRequest(Host.UID);
            }
        }

        private void onModelLoaded(MModel model)
        {
            // The current material is read before it is overwritten; if the two lines were
            // swapped, _originMat would hold the ghost material.
            _originMat = Host.ToMonster.Model.MainSkin.material;
            Host.ToMonster.Model.MainSkin.material = _ghostMat;
        }
        #endregion
    }
}
