/*
 * Turns one finger's touch into a floating joystick that drives the player. Feed claims a finger
 * that begins inside the active screen area. Movement starts once that finger moves past a
 * threshold in one frame or is held still longer than MOVE_TOUCH_TIME. calcMove then shows the
 * panel and turns the thumb offset into a direction, which fireMoveEvent rotates to suit the
 * camera mode before firing a climb or move event. Ending or cancelling the owning finger, or a
 * camera zoom, calls Clear, which resets state and sends a zero move.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    //概念上的joystick定义为放在界面上不动
    public class MVirtualTab : MSingleton<MVirtualTab>
    {
        /// <summary>
        /// Seconds, in real time, that a claimed finger must be held still before movement starts
        /// without a swipe.
        /// </summary>
        public const float MOVE_TOUCH_TIME = 1;
        public const float MAX_DISTANCE = 75;
        /// <summary>
        /// Pixels the thumb must move away from the paused position before a pause ends.
        /// </summary>
        const float DIS_PAUSE = 15;
        Vector2 _thumbPos = Vector2.zero;
        /// <summary>
        /// The value -11 marks that no finger owns the stick, and a Began touch can only claim the
        /// stick while it holds this value.
        /// </summary>
        int _fingerId = -11;
        bool _isMoving = false;
        Vector2 _panelPos = Vector2.zero;
        float _touchTime = -1;
        Vector2 _realDir = Vector2.up;
        /// <summary>
        /// Both ranges are screen fractions ordered as x min, x max, y min, y max. With the default
        /// stick range on a 1920x1080 screen, the panel centre is kept within x 192..576 and y
        /// 108..432.
        /// </summary>
        Vector4 _stickRange = new Vector4(0.1f, 0.3f, 0.1f, 0.4f);
        /// <summary>
        /// With the default active range on a 1920x1080 screen, the stick responds in the
        /// lower-left area x 0..768, y 0..540.
        /// </summary>
        Vector4 _activeRange = new Vector4(0, 0.4f, 0, 0.5f);
        /// <summary>
        /// A squared pixel threshold, compared against a touch's per-frame delta sqrMagnitude.
        /// </summary>
        float _minMoveDis = 20f;
        bool _startPause = false;
        Vector2 _posPause = Vector2.one;

        public int FingerId { get {
                return _fingerId;
            } }
        public bool IsMoving { get { return _isMoving; } }

        public bool InActiveRange(Vector2 pos)
        {
            // Bounds are inclusive, so a touch exactly on an edge counts as inside.
            if (pos.x >= Screen.width * _activeRange.x && pos.x <= Screen.width * _activeRange.y
                && pos.y >= Screen.height * _activeRange.z && pos.y <= Screen.height * _activeRange.w)
                return true;
            else return false;
        }

        public override bool Init()
        {
            var range = MGlobalConfig.singleton.GetSequenceOrVectorFloat("VirtualTabActiveRange");
            // A config value is used only if it has exactly four numbers; otherwise the default
            // stays.
            if (range != null && range.Length == 4)
            {
                _activeRange = new Vector4(range[0], range[1], range[2], range[3]);
            }
            range = MGlobalConfig.singleton.GetSequenceOrVectorFloat("VirtualTabStickRange");
            if (range != null && range.Length == 4)
            {
                _stickRange = new Vector4(range[0], range[1], range[2], range[3]);
            }
            // The threshold scales with the safe-area diagonal: a 2000 px diagonal gives 4 px,
            // stored squared as 16 so Feed can skip a square root.
            float minDis = ZalnoRel.SpecialDeviceInfo.SafeArea.size.magnitude * 0.002f;
            _minMoveDis = minDis * minDis;
            return base.Init();
        }

        public void Clear()
        {
            _touchTime = -1;
            _isMoving = false;
            _startPause = false;
            _fingerId = -11;
            VirtualJoystick.singleton.HidePanel();
            // The panel returns to its default spot. fireMoveEvent then runs with a zero
            // direction, which still interrupts navigation and calls ClearSkillAndAutoAttack when
            // a player exists.
            _panelPos = VirtualJoystick.singleton.MoveCtrlUI.DefaultScreenPos;
            fireMoveEvent(Vector3.zero);
        }

        public void RmPause()
        {
            _startPause = false;
        }

        public void Pause()
        {
            // There is nothing to pause when no finger owns the stick.
            if (_fingerId == -11) return;
            _startPause = true;
            _posPause = _thumbPos;
        }

        public void Feed(ZalnoRel.MTouchItem touch)
        {
            // A running camera zoom cancels the stick on every fed touch, whatever its phase or
            // finger.
            if (MCameraStretch.singleton.IsMoving)
            {
                Clear();
            }
            else if (touch.Phase == TouchPhase.Began)
            {
                if (InActiveRange(touch.Position) && _fingerId == -11)
                {
                    _fingerId = touch.FingerId;
                    _touchTime = Time.realtimeSinceStartup;
                }
            }
            else if (touch.Phase == TouchPhase.Moved)
            {
                if (_fingerId == touch.FingerId)
                {
                    // Movement starts on the first frame whose delta exceeds the threshold, and
                    // the start event fires only on this path.
                    if (!_isMoving && touch.DeltaPosition.sqrMagnitude > _minMoveDis)
                    {
                        MEventMgr.singleton.FireEvent(MEventType.MEvent_JoystickMoveStart, MEntityMgr.singleton.PlayerEntity);
                        sendBeginMoveToLua(touch.Position);
                        _isMoving = true;
                    }
                    if (_isMoving)
                    {
                        calcMove(touch);
                    }
                }
            }
            else if (touch.Phase == TouchPhase.Stationary)
            {
                if (_fingerId == touch.FingerId)
                {
                    // The _touchTime > 0 check keeps a cleared stick (-1) from timing out.
                    // Starting this way sends no JoystickMoveStart event.
                    if (!_isMoving && _touchTime > 0 && (Time.realtimeSinceStartup - _touchTime) > MOVE_TOUCH_TIME)
                    {
                        sendBeginMoveToLua(touch.Position);
                        _isMoving = true;
                    }
                    if (_isMoving)
                    {
                        calcMove(touch);
                    }
                }
            }
            else if (touch.Phase == TouchPhase.Canceled || touch.Phase == TouchPhase.Ended)
            {
                // When other fingers end, the stick is left alone.
                if (_fingerId == touch.FingerId)
                {
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_JoystickMoveEnd, MEntityMgr.singleton.PlayerEntity);
                    Clear();
                }
            }
        }

        void sendBeginMoveToLua(Vector2 touchPos)
        {
            if (!MGameContext.singleton.IsEmulator)
            {
                _panelPos = touchPos;
                // Clamps the panel centre into the stick range: a touch at (50, 600) on 1920x1080
                // puts the panel at (192, 432).
                if (_panelPos.x < Screen.width * _stickRange.x) _panelPos.x = Screen.width * _stickRange.x;
                if (_panelPos.x > Screen.width * _stickRange.y) _panelPos.x = Screen.width * _stickRange.y;
                if (_panelPos.y < Screen.height * _stickRange.z) _panelPos.y = Screen.height * _stickRange.z;
                if (_panelPos.y > Screen.height * _stickRange.w) _panelPos.y = Screen.height * _stickRange.w;
            }
            else
            {
                // On an emulator the panel stays at its default position instead of following the
                // touch.
                _panelPos = VirtualJoystick.singleton.MoveCtrlUI.DefaultScreenPos;
            }
            MGame.singleton.LuaEngine.SendMessageToLua("EVENT_UI_SKILL_MAIN_PANEL_SHOW_SKILL");
            MGame.singleton.LuaEngine.SendEventToLua("BeginTouchJoyStack");
        }

        public void MoveByDir(Vector3 dir)
        {
            fireMoveEvent(dir);
        }

        private void calcMove(ZalnoRel.MTouchItem touch)
        {
            MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_NavigationClearSave, null);
            // While paused, movement stays frozen until the thumb is more than DIS_PAUSE away from
            // where the pause began. The first touch past that distance resumes and moves in the
            // same call.
            if (_startPause)
            {
                if ((touch.Position - _posPause).magnitude > DIS_PAUSE)
                {
                    _startPause = false;
                }
                else
                {
                    return;
                }
            }
            _isMoving = true;
            _thumbPos = touch.Position;
            // The direction is measured from the panel centre, not from where the finger first
            // touched.
            _realDir = touch.Position - _panelPos;
            // When ShowPanel returns false, the player gets a zero direction for this frame.
            if (VirtualJoystick.singleton.ShowPanel(_panelPos, touch.Position))
            {
                float mag = _realDir.magnitude;
                // Vector2.Angle is unsigned (0..180), so the Clockwise test supplies the sign. The
                // code then rotates up by that angle and scales by the offset length.
                float angle = Vector2.Angle(Vector2.up, _realDir);
                bool clock = MCommonFunctions.Clockwise(Vector2.up, _realDir);
                if (!clock)
                {
                    angle = -angle;
                }
                Vector2 dir = MCommonFunctions.HorizontalRotateVetor2(Vector2.up, angle) * mag + _panelPos;
                // Screen y maps to world z, and the result is normalized so thumb distance does
                // not change speed.
                fireMoveEvent(new Vector3(dir.x - _panelPos.x, 0, dir.y - _panelPos.y).normalized);
                MEventMgr.singleton.FireGlobalEvent(MEventType.MEvent_StopFollow, null);
            }
            else
            {
                fireMoveEvent(Vector3.zero);
            }
        }

        private void fireMoveEvent(Vector3 dir)
        {
            if (MEntityMgr.singleton.PlayerEntity != null)
            {
                ZalnoRel.MPlayer player = MEntityMgr.singleton.PlayerEntity;
                // Speed scales the step, so the target is the start position plus the unit
                // direction times speed.
                float speed = player.AttrComp.VehicleOrRunSpeed;
                if (player.NavComp.IsNavigation)
                {
                    player.NavComp.Interrupt(false);
                }
                MWaitingDataMgr.singleton.ClearSkillAndAutoAttack();
                if (player.IsClimb)
                {
                    MOneVector3EventArgs e = MEventPool<MOneVector3EventArgs>.GetEvent();
                    // While climbing, the step is added to ClimbComp.FakePos and no camera
                    // rotation is applied.
                    e.position = player.ClimbComp.FakePos + dir * speed;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_ClimbMove, player, e);
                }
                else
                {
                    Vector3 pos;
                    if (MPlayerInfo.singleton.CurrentPhotoCameraMode == MCameraState.VR360Photo)
                    {
                        // VR模式下以照相机前方计算方向向量
                        var forward = MScene.singleton.GameCamera.TransCam.forward;
                        // Flattens the camera's forward vector onto the ground plane, so looking
                        // up or down does not tilt movement; pushing the stick up then moves
                        // toward the camera's forward.
                        var finalForward = new Vector3(forward.x, 0, forward.z).normalized;
                        var rotation = Quaternion.FromToRotation(Vector3.forward, finalForward);
                        dir = rotation * dir;
                    }
                    else if(MPlayerInfo.singleton.CurrentPhotoCameraMode == MCameraState.CountDownPhoto)
                    {
                        dir = new Vector3(dir.x, dir.y, dir.z);
                        var forward = MScene.singleton.GameCamera.TransCam.forward;
                        var right = MScene.singleton.GameCamera.TransCam.right;
                        // Maps stick x and z onto the camera's right and forward axes, using them
                        // as they are rather than flattening them.
                        var finalforward = (forward * dir.z + right * dir.x).normalized;
                        dir = finalforward;
                    }
                    else
                    {
                        // In the default mode the direction turns about the world up axis by RotX
                        // - 180 degrees, so RotX = 180 leaves it unchanged.
                        dir = Quaternion.AngleAxis(MScene.singleton.GameCamera.RotX - 180, Vector3.up) * dir;
                    }
                    pos = player.Position + dir * speed;
                    MMoveEventArgs e = MEventPool<MMoveEventArgs>.GetEvent();
                    e.keepMoving = false;
                    e.targetPos = pos;
                    MEventMgr.singleton.FireEvent(MEventType.MEvent_Move, player, e);
                }
            }
        }
    }
}
