/*
 * Routes per-frame input. MInput forwards updates to the touch handler except during a scene
 * switch, resets the gesture trackers and sends the Escape key to Lua. On editor or PC, MKeyboard
 * builds up to two fake touches each frame: one from the left mouse button and one that drives the
 * on-screen move stick from W, A, S and D, and GetTouchCount reads its count there.
 */
using UnityEngine;
using MoonCommonLib;
using LuaInterface;

namespace ZalnoRel
{
    class MInput : MSingleton<MInput>
    {
        /// <summary>
        /// When set, MCameraRotate ignores drags, MCameraStretch sends zoom deltas to Lua, and the
        /// keys are read even with the move stick hidden.
        /// </summary>
        public bool needSendScrollInfoToLua = false;

        public void Update()
        {
            if (MSingleton<MStageMgr>.singleton.IsSwitchingScene)
                return;

            MSingleton<MTouch>.singleton.Update();
        }

        /// <summary>
        /// Clears the virtual stick and both camera gesture trackers so a half-finished gesture
        /// does not carry over; stopMove also interrupts navigation and fires MEvent_StopMove when
        /// a player entity exists.
        /// </summary>
        public void Reset(bool stopMove = false)
        {
            MSingleton<MTouch>.singleton.IgnoreRotAndStrength = false;
            MSingleton<MVirtualTab>.singleton.Clear();
            MSingleton<MCameraStretch>.singleton.Clear();
            MSingleton<MCameraRotate>.singleton.Clear();
            if (stopMove && MSingleton<MEntityMgr>.singleton.PlayerEntity != null)
            {
                MSingleton<MEntityMgr>.singleton.PlayerEntity.NavComp.Interrupt(true);
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_StopMove, MSingleton<MEntityMgr>.singleton.PlayerEntity, null);
            }
        }

        public int GetTouchCount()
        {
            if (MGameContext.singleton.IsUnityEditorOrPC)
            {
                return MKeyboard.singleton.touchCnt;
            }
            else
                return Input.touchCount;
        }

        [NoToLua]
        public void UpdateKeyboard()
        {
            if (MSingleton<MStageMgr>.singleton.IsSwitchingScene)
                return;

            if (Input.GetKeyUp(KeyCode.Escape))
            {
                MGame.singleton.LuaEngine?.SendMessageToLua("EVENT_ON_KEY_ESCAPE");
            }
        }
    }
    
    class MKeyboard : MSingleton<MKeyboard>
    {
        /// <summary>
        /// The mouse touch fills the first slot if present, then the key-driven stick touch;
        /// touchCnt restarts at 0 each Update, so only the first touchCnt entries are current.
        /// </summary>
        MTouchItem[] _touches = new MTouchItem[2];
        public int touchCnt = 0;
        public MKeyboard()
        {
            for (int i = 0; i < _touches.Length; ++i)
                _touches[i] = new MTouchItem();
        }

        public MTouchItem GetTouch(int idx)
        {
            return _touches[idx];
        }

        float _x = 0f;
        float _y = 0f;
        Vector3 lastMousePos = Vector3.zero;

        public void Update()
        {
            touchCnt = 0;

            if (Input.GetMouseButton(0))
            {
                // The mouse uses fingerId -1 and the keys use 1, so finger-tracking code keeps the
                // two fake touches apart.
                _touches[touchCnt].faketouch.fingerId = -1;

                _touches[touchCnt].faketouch.deltaTime = Time.smoothDeltaTime;
                _touches[touchCnt].faketouch.deltaPosition = Input.mousePosition - lastMousePos;

                // Began on the press frame, Moved when the mouse moved more than one pixel since
                // the last frame (squared length above 1), otherwise Stationary.
                _touches[touchCnt].faketouch.phase = Input.GetMouseButtonDown(0) ? TouchPhase.Began : _touches[touchCnt].faketouch.deltaPosition.sqrMagnitude > 1.0f ? TouchPhase.Moved : TouchPhase.Stationary;
                _touches[touchCnt].faketouch.position = Input.mousePosition;
                _touches[touchCnt].faketouch.tapCount = 1;
                _touches[touchCnt].Fake = true;
                lastMousePos = Input.mousePosition;

                touchCnt++;
            }
            else if (Input.GetMouseButtonUp(0))
            {
                _touches[touchCnt].faketouch.fingerId = -1;
                _touches[touchCnt].faketouch.deltaTime = Time.smoothDeltaTime;
                _touches[touchCnt].faketouch.phase = TouchPhase.Ended;
                _touches[touchCnt].faketouch.position = Input.mousePosition;
                _touches[touchCnt].faketouch.tapCount = 1;
                _touches[touchCnt].Fake = true;

                touchCnt++;
            }

            float y = 0, x = 0;
            var gamecamera = MSingleton<MScene>.singleton.GameCamera;
            // The keys are read only when there is no camera or it is not in FixedAngle state, and
            // only while the move stick is showing or Lua wants scroll info.
            if (gamecamera == null || !(gamecamera.CameraState == MCameraState.FixedAngle))
            {
                MBaseUI moveJoystick = MSingleton<MUIManager>.singleton.GetUI("MoveController");
                if (moveJoystick.IsShowing || MSingleton<MInput>.singleton.needSendScrollInfoToLua)
                {
                    if (Input.GetKey(KeyCode.A)) x -= 1;
                    if (Input.GetKey(KeyCode.D)) x += 1;
                    if (Input.GetKey(KeyCode.S)) y -= 1;
                    if (Input.GetKey(KeyCode.W)) y += 1;
                }
            }

            if (x != 0 || y != 0)
            {
                _touches[touchCnt].faketouch.fingerId = 1;

                _touches[touchCnt].faketouch.deltaTime = Time.smoothDeltaTime;

                Vector2 targetScreenPos = MSingleton<MUIManager>.singleton.UICamera.WorldToScreenPoint(MSingleton<VirtualJoystick>.singleton.MoveCtrlUI.StickPos);
                // A zero last-frame direction means the keys just went down, so Began lands on the
                // stick's center; later frames are Moved, 60 pixels out along the key direction,
                // so W+D gives about (42.4, 42.4).
                if (MCommonFunctions.IsEqual(_x, 0) && MCommonFunctions.IsEqual(_y, 0))
                {
                    _touches[touchCnt].faketouch.phase = TouchPhase.Began;
                }
                else
                {
                    _touches[touchCnt].faketouch.phase = TouchPhase.Moved;
                    targetScreenPos += new Vector2(x, y).normalized * 60;
                }

                _touches[touchCnt].faketouch.position = targetScreenPos;
                _touches[touchCnt].faketouch.deltaPosition = targetScreenPos;
                _touches[touchCnt].faketouch.tapCount = 1;
                _touches[touchCnt].Fake = true;
                touchCnt++;
            }
            else if (!MCommonFunctions.IsEqual(_x, 0) || !MCommonFunctions.IsEqual(_y, 0))
            {
                _touches[touchCnt].faketouch.fingerId = 1;
                _touches[touchCnt].faketouch.position = new Vector2(75, 75);
                _touches[touchCnt].faketouch.deltaTime = Time.smoothDeltaTime;
                _touches[touchCnt].faketouch.phase = TouchPhase.Ended;
                _touches[touchCnt].faketouch.tapCount = 1;
                _touches[touchCnt].Fake = true;

                touchCnt++;
            }

            // Kept so the next frame can tell press, hold and release apart.
            _x = x;
            _y = y;
        }
    }
}
