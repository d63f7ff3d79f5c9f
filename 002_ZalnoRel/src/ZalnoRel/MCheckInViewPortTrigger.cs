/*
 * A pooled trigger, not a MonoBehaviour, that shows a HUD marker telling whether the player stands
 * within range of a point with the camera aimed near a set pitch and yaw. The constructor builds
 * the event delegates. Init registers them and starts an async load of the HUD prefab. Update,
 * called by its owner, does nothing until that load finishes. Release cancels a pending load,
 * destroys the HUD, resets the fields and unregisters the events, which leaves the instance ready
 * for Init again. The angle tolerance is static, shared by every instance, and read from config on
 * first construction with 30 as the default.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MCheckInViewPortTrigger:IActionObjectPool
    {
        public static readonly string PrefabLocation = "UI/Prefabs/CSharp/CheckInViewportHUD";
        /// <summary>
        /// The value -1 marks the tolerance as not yet read. It is shared across all instances.
        /// </summary>
        private static float _CheckPhotoInRangeAngle = -1;
        public int triggerId;
        /// <summary>
        /// When true, the marker's image is disabled, but validity is still tracked.
        /// </summary>
        public bool IsHideIcon = false;
        public Vector3 position;
        /// <summary>
        /// Maximum distance from the player to position for IsValid to pass.
        /// </summary>
        public float range;
        /// <summary>
        /// Target camera angles, compared with GameCamera.DesRotX and DesRotY in degrees.
        /// </summary>
        public float xAngle;
        public float yAngle;
        private GameObject _hudObj;
        /// <summary>
        /// A nonzero value means the HUD load is still pending. Release cancels it.
        /// </summary>
        private uint _hudLoadTaskId;
        private Canvas _canvas;
        private bool _forceHide = false;
        private bool _currentIsVaild = false;
        private MCsUICom _image;

        private readonly MEventHandler _onChangeCameraState;
        private readonly MEventHandler _onBeforeTakePhoto;
        private readonly MEventHandler _onTakePhotoFinish;

        public MCheckInViewPortTrigger()
        {
            _onChangeCameraState = new MEventHandler(this.onChangeCameraState);
            _onBeforeTakePhoto = new MEventHandler(this.onBeforeTakePhoto);
            _onTakePhotoFinish = new MEventHandler(this.onTakePhotoFinish);
            // Only the first construction reads the config, unless the config returns a negative
            // value, in which case the read is repeated.
            if (_CheckPhotoInRangeAngle < 0)
            {
                _CheckPhotoInRangeAngle = MSingleton<MGlobalConfig>.singleton.GetFloat("CheckPhotoInRangeAngle", 30);
            }
            
        }

        public void Init()
        {
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CamChangeState,_onChangeCameraState);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_BeforeTakePhoto,_onBeforeTakePhoto);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_TakePhotoFinish,_onTakePhotoFinish);
            _hudLoadTaskId = MSingleton<MResLoader>.singleton.
                CreateObjAsync(PrefabLocation, (obj, cbObj, taskId) =>
                {
                    // Clearing the id here stops Release from cancelling a task that has already
                    // finished.
                    this._hudLoadTaskId = 0;
                    this._hudObj = obj as GameObject;
                    this._canvas = _hudObj.GetComponent<Canvas>();
                    _image = this._hudObj.GetComponentInChildren<MCsUICom>();
                    _hudObj.transform.localScale = Vector3.one * 0.015f;
                    // The canvas is visible only when the current camera mode is Photo.
                    _canvas.enabled = MSingleton<MPlayerInfo>.singleton.CurrentCameraMode == MCameraState.Photo;
                    _currentIsVaild = !_forceHide && IsValid();
                    if (IsHideIcon)
                        _image.Img.enabled = false;
                    else
                    {
                        _image.Img.enabled = true;
                        // The starting sprite is set right away, so later Update calls swap it
                        // only when validity flips.
                        _image.SetSprite("Photograph",  _currentIsVaild ? "UI_PhotoSticker_Scene_PhotoCan.png" : "UI_PhotoSticker_Scene_PhotoNo.png", true);
                    }                  
                }, null, true);
        }

        public void Update()
        {
            if (_hudObj == null)
                return;
            // Visibility is recomputed every frame from the camera mode and _forceHide, so it
            // overrides whatever the event handlers set on the last frame.
            var isPhoto = !_forceHide && MSingleton<MPlayerInfo>.singleton.CurrentCameraMode == MCameraState.Photo;
            if (_canvas.enabled != isPhoto)
            {
                _canvas.enabled = isPhoto;
            }
            if(!isPhoto)
                return;
            // Places the HUD above position, raised by the player model's collider height.
            _hudObj.transform.position = position + MSingleton<MEntityMgr>.singleton.PlayerEntity.Model.ColHeight*Vector3.up;
            _hudObj.transform.LookAt(MSingleton<MScene>.singleton.GameCamera.TransCam);
            bool currentIsVaild = !_forceHide && IsValid();
            if (_currentIsVaild == currentIsVaild)
                return;
            // With the icon hidden, the sprite is left alone but the new state is still recorded.
            if (!IsHideIcon)
                _image.SetSprite("Photograph", currentIsVaild ? "UI_PhotoSticker_Scene_PhotoCan.png" : "UI_PhotoSticker_Scene_PhotoNo.png", true);
            _currentIsVaild = currentIsVaild;
        }

        public bool IsValid()
        {
            // Distance is checked first. Example: with range 5 and the player 6 away, the method
            // returns false without checking any angles.
            if (Vector3.Distance(MSingleton<MEntityMgr>.singleton.PlayerEntity.Position, position) > range)
            {
                return false;
            }
               
            // Each axis must be within the configured angle of its target. Example: DesRotY 350
            // and yAngle 10 give 20, which passes with the default 30, because the difference
            // wraps across 0/360.
            if (Mathf.Abs(Mathf.DeltaAngle(MSingleton<MScene>.singleton.GameCamera.DesRotX, xAngle)) > _CheckPhotoInRangeAngle ||
                Mathf.Abs(Mathf.DeltaAngle(MSingleton<MScene>.singleton.GameCamera.DesRotY, yAngle)) > _CheckPhotoInRangeAngle)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Clears the placement fields when the pool hands out this instance. The caller sets them
        /// afterwards.
        /// </summary>
        public void Get()
        {
            position = Vector3.zero;
            range = 0;
        }

        public void Release()
        {
            position = Vector3.zero;
            range = 0;
            // Cancels a load that has not finished, so its callback will not attach a HUD to an
            // instance that has been released.
            if (_hudLoadTaskId != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_hudLoadTaskId);
                _hudLoadTaskId = 0;
            }

            if (_hudObj != null)
            {
                MSingleton<MResLoader>.singleton.DestroyObj(_hudObj, true);
                _hudObj = null;
            }

            _canvas = null;
            _image = null;
            // These resets let a reused instance start from the same state as a new one.
            _forceHide = false;
            _currentIsVaild = false;
            xAngle = 0;
            yAngle = 0;
            // The events are unregistered here because Init registers them again on each reuse.
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CamChangeState, _onChangeCameraState);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _onBeforeTakePhoto);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onTakePhotoFinish);
        }

        public void Destory()
        {
        }

        private void onChangeCameraState(IEventArg args)
        {
            if(_canvas == null)
                return;
            // This checks CurrentPhotoCameraMode, while Update uses CurrentCameraMode. The next
            // Update applies its own rule either way.
            _canvas.enabled = MSingleton<MPlayerInfo>.singleton.CurrentPhotoCameraMode == MCameraState.Photo;
        }
        
        private void onBeforeTakePhoto(IEventArg args)
        {
            // Before the HUD loads, the handler returns without setting _forceHide.
            if(_canvas == null)
                return;
            _canvas.enabled = false;
            _forceHide = true;
        }

        private void onTakePhotoFinish(IEventArg args)
        {
            // Clears the force-hide only once the HUD exists, so a photo taken before loading
            // leaves no trace.
            if(_canvas == null)
                return;
            _canvas.enabled = true;
            _forceHide = false;
        }
    }
}
