/*
 * Routes each frame's input into UI, camera and movement handling. Update does nothing while a
 * scene loads or the first-entry flow still needs to run. Otherwise it feeds up to two real
 * touches through handleTouch, then on editor or PC it also feeds the keyboard-made touches and
 * the mouse scroll, and finally it samples the accelerometer for shakes. handleTouch first passes
 * each touch to Lua and the UI, and may stop there on a UI hit. After that, camera stretch and
 * rotate get a chance to claim the touch before the virtual stick and ground clicks see it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using MoonCommonLib;

namespace ZalnoRel {
    //touch管理类
    class MTouch : MSingleton<MTouch> {
        //private fields
        private const int SHAKE_CHECK_RATE = 2;
        /// <summary>
        /// A single item is refilled for every real touch each frame, so it is marked as not fake
        /// before each use.
        /// </summary>
        private MTouchItem _mouseTouch = new MTouchItem();
        private bool _ignoreRotAndStrength = false;
        private Vector3 _lastAcceleration = Vector3.zero;
        /// <summary>
        /// Counts Update calls, and the accelerometer is read only on every SHAKE_CHECK_RATE-th
        /// call; with a rate of 2 that is every other frame.
        /// </summary>
        private int _shakeCount = 0;
        //fields
        public const int MULT_TOUCH_COUNT = 2;

        //props
        public bool IgnoreRotAndStrength {
            get { return _ignoreRotAndStrength; }
            set { _ignoreRotAndStrength = value; }
        }

        //public methods
        //每帧调用
        public void Update() {
            if (MScene.singleton.SceneLoader.IsLoading || MSceneFirstInMgr.singleton.NeedRun()) { return; }
            // Touches beyond MULT_TOUCH_COUNT, such as a third finger, are ignored.
            for (int i = 0; i < Input.touchCount && i < MULT_TOUCH_COUNT; i++) {
                _mouseTouch.Fake = false;
                _mouseTouch.touch = Input.GetTouch(i);
                handleTouch(_mouseTouch);
            }
            if (MGameContext.singleton.IsUnityEditorOrPC) {
                //keyboard check
                MKeyboard.singleton.Update();
                for (int i = 0; i < MKeyboard.singleton.touchCnt; i++) {
                    MTouchItem touch = MKeyboard.singleton.GetTouch(i);

                    handleTouch(touch);
                }
                handleScroll(Input.mouseScrollDelta);
            }
            handleShake();
        }

        private void handleShake() {
            if (!MScene.singleton.OpenShakeFunc) return;
            _shakeCount++;
            if (_shakeCount < SHAKE_CHECK_RATE) {
                return;
            }
            _shakeCount = 0;
            // A zero baseline means there is no sample yet, so the first check after start or
            // after ResetAcceleration only stores the reading and sends nothing to Lua.
            if (_lastAcceleration == Vector3.zero) {
                _lastAcceleration = Input.acceleration;
            }
            else {
                Vector3 curAcceleration = Input.acceleration;
                // The baseline advances on every check, so this is the distance from the previous
                // sample.
                float length = Vector3.Distance(curAcceleration, _lastAcceleration);
                _lastAcceleration = curAcceleration;
                MGame.singleton.LuaEngine.SendMessageToLua("ENUM_UI_ON_GET_SHAKE_DATA",length);
            }
        }

        public void ResetAcceleration() {
            // Forces the next shake check to take a fresh baseline instead of reporting a jump
            // from an old reading.
            _lastAcceleration = Vector3.zero;
        }

        //private methods
        private void handleTouch(MTouchItem touch) {
            if (touch == null) {
                MDebug.singleton.AddErrorLog("[TouchMovement] touch obj is null");
                return;
            }
            //avoid touch dot event during play cutscene
            if(MCutSceneMgr.singleton.IsPlaying){return;}


            MGame.singleton.LuaEngine.CallTableFunc("UIMgr", "UpdateInput", touch);
            MUIManager.singleton.UpdateTouch(touch);

            // The global touch event fires once per touch start and before the UI overlap check,
            // so it fires even for taps that land on UI.
            if (touch.Phase == TouchPhase.Began) MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_GlobalTouch, null);
            //overlap ui check
            if (EventSystem.current != null) {
                if (!MInput.singleton.needSendScrollInfoToLua) {
                    // Only a touch that begins over UI is dropped here, and its later Moved or
                    // Ended phases still reach the camera and stick code. The check is skipped
                    // entirely while scroll info is being sent to Lua.
                    if (EventSystem.current.IsPointerOverGameObject(touch.FingerId) && touch.Phase == TouchPhase.Began) {
                        return;
                    }
                }
            }
            //camera move around or zoon in\out
            if (_ignoreRotAndStrength) {
                MCameraStretch.singleton.Clear();
                MCameraRotate.singleton.Clear();
            } else {
                MCameraConfig config = MScene.singleton.GameCamera.CameraConfig;
                // A missing camera config allows both zoom and rotation.
                if (config == null || config.CanChangeDistance) {
                    MCameraStretch.singleton.AdjustCamera(touch);
                } else {
                    MCameraStretch.singleton.Clear();
                }
                if (config == null || config.CanTransverse) {
                    MCameraRotate.singleton.AdjustCamera(touch);
                } else {
                    MCameraRotate.singleton.Clear();
                }
            }
            // A zoom in progress, or Lua scroll mode, takes the touch away from both the virtual
            // stick and ground clicks. Rotation only blocks ground clicks, and only after the
            // stick has already been fed.
            if (MCameraStretch.singleton.IsMoving || MInput.singleton.needSendScrollInfoToLua) {
                TouchObject.singleton.Clear();
            } else {
                //virualtab move check
                MVirtualTab.singleton.Feed(touch);
                if (MCameraRotate.singleton.IsMoving) {
                    TouchObject.singleton.Clear();
                } else {
                    // When JudegeType returns false, the touch falls through to a ground click,
                    // but only if it lies inside the screen bounds.
                    if (!TouchObject.singleton.JudegeType(touch, MVirtualTab.singleton.IsMoving)) {
                        if (!touch.IsOutOfScreen)
                            TouchObject.singleton.ClickGround(touch);
                    }
                }
            }
        }

        private void handleScroll(Vector2 scroll) {
            MCameraStretch.singleton.AdjustCamera(scroll);
        }
    }
}
