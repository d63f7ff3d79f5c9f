/*
 * Drives a world-space marker that shows whether its own position can be photographed right now.
 * Awake registers three global camera and photo event handlers. OnDestroy removes them and removes
 * triggerId from MCheckInCameraManager.PositionCheckInCameraTriggers. While photo mode is on,
 * Update turns the marker toward the game camera each frame and swaps the sprite between the "can"
 * and "no" images, but only when the result changes. Between the before-photo and photo-finished
 * events, _forceHide keeps the marker hidden and counts it as out of view.
 */
using MoonCommonLib;
using UnityEngine;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MCheckInCameraTrigger:MonoBehaviour
    {
        public static readonly string PrefabLocation = "UI/Prefabs/CSharp/CheckInCameraMonoHUD";

        /// <summary>
        /// Key under which the manager tracks this trigger. OnDestroy uses it to remove the entry.
        /// </summary>
        public int triggerId;

        public MCsUICom image;
        /// <summary>
        /// Holds the last state applied to the sprite. Because it starts false, an early false
        /// result never calls SetSprite, and the prefab's own sprite stays in place.
        /// </summary>
        private bool _currentInScreen = false;
        private Canvas _canvas;
        /// <summary>
        /// Set by onBeforeTakePhoto and cleared by onTakePhotoFinish. While set, Update treats the
        /// trigger as not in view.
        /// </summary>
        private bool _forceHide = false;

        /// <summary>
        /// A value of 0 or less switches off the matching check in FitLimit.
        /// </summary>
        public void InitLimit(float distance, float angleRange)
        {
            limitDistance = distance;
            limitAngle = angleRange;
        }

        private float limitDistance = 0f;
        private float limitAngle = 0f;

        /// <summary>
        /// The delegates are kept in fields so that OnDestroy passes the same instances to
        /// RemoveGlobalEvent as Awake registered.
        /// </summary>
        private MEventHandler _onChangeCameraState;
        private MEventHandler _onBeforeTakePhoto;
        private MEventHandler _onTakePhotoFinish;
        
        private void Awake()
        {
            _canvas = GetComponent<Canvas>();
            _onChangeCameraState = new MEventHandler(this.onChangeCameraState);
            _onBeforeTakePhoto = new MEventHandler(this.onBeforeTakePhoto);
            _onTakePhotoFinish = new MEventHandler(this.onTakePhotoFinish);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_CamChangeState,_onChangeCameraState);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_BeforeTakePhoto,_onBeforeTakePhoto);
            MSingleton<MEventMgr>.singleton.RegisterGlobalEvent(MEventType.MEvent_TakePhotoFinish,_onTakePhotoFinish);
            transform.localScale = Vector3.one * 0.015f;
            // Initial visibility is photo mode unless a photo is being taken.
            _canvas.enabled = !_forceHide && MSingleton<MPlayerInfo>.singleton.IsPhotoMode;
        }

        private void OnDestroy()
        {
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_CamChangeState, _onChangeCameraState);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_BeforeTakePhoto, _onBeforeTakePhoto);
            MSingleton<MEventMgr>.singleton.RemoveGlobalEvent(MEventType.MEvent_TakePhotoFinish, _onTakePhotoFinish);
            MCheckInCameraManager.PositionCheckInCameraTriggers.Remove(triggerId);
        }

        private void Update()
        {
            var isPhoto = MSingleton<MPlayerInfo>.singleton.IsPhotoMode;
            if(!isPhoto)
                return;
            var pos = gameObject.transform.position;
            // Scale is reapplied every frame in photo mode, which undoes any change made
            // elsewhere.
            transform.localScale = Vector3.one * 0.015f;
            transform.LookAt(MSingleton<MScene>.singleton.GameCamera.TransCam);

            bool inCameraScreen = !_forceHide && MCheckInCameraManager.IsInCamera(pos) && FitLimit();
            // When the result is unchanged, SetSprite is skipped.
            if (_currentInScreen == inCameraScreen)
                return;

            image.SetSprite("Photograph", inCameraScreen ? "UI_PhotoSticker_Scene_PhotoCan.png" : "UI_PhotoSticker_Scene_PhotoNo.png", false);
            _currentInScreen = inCameraScreen;
        }

        private void onChangeCameraState(IEventArg args)
        {
            // Unity's bool conversion also treats a destroyed Canvas as missing.
            if (!_canvas)
                return;
            _canvas.enabled = MSingleton<MPlayerInfo>.singleton.IsPhotoMode;
        }

        private void onBeforeTakePhoto(IEventArg args)
        {
            if (_canvas)
            {
                _canvas.enabled = false;
            }

            // The flag is set even when there is no canvas, so Update still reports out of view.
            _forceHide = true;
        }

        private void onTakePhotoFinish(IEventArg args)
        {
            if (_canvas)
            {
                // This re-enables the canvas without checking photo mode.
                _canvas.enabled = true;
            }

            _forceHide = false;
        }
        
        /// <summary>
        /// Both checks are measured against the game camera. Example: with limitDistance 10 and the
        /// camera 12 away, the method returns false. With limitAngle 45, the angle between forward
        /// and the direction to the camera must be 45 degrees or less.
        /// </summary>
        public bool FitLimit()
        {
            if (limitDistance > 0)
            {
                var currentDistance = Vector3.Distance(MSingleton<MScene>.singleton.GameCamera.TransCam.position,
                    transform.position);
                if (currentDistance > limitDistance)
                    return false;
            }

            if (limitAngle > 0)
            {
                var angle = Vector3.Angle(transform.forward,
                    MSingleton<MScene>.singleton.GameCamera.TransCam.position - transform.position);
                if (angle > limitAngle)
                    return false;
            }
            return true;
        }
    }
}
