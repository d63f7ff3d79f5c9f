/*
 * Turns a single-finger drag into camera rotation events for the game camera. AdjustCamera takes
 * one touch per call: a Began outside the virtual stick claims that finger, its Moved events
 * become deltas scaled to the reference screen and are sent as an event chosen by the camera
 * state, and its Ended or Canceled releases it. The tracked finger, its anchor position and the
 * moving flag persist between calls, and Clear resets all three. Rotation gives way to an active
 * pinch in MCameraStretch and is skipped while MInput sends scroll input to Lua.
 */
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    class MCameraRotate : MSingleton<MCameraRotate>
    {
        private Vector2 _lastPos = Vector2.zero;
        /// <summary>
        /// -11 means no finger is tracked; Began claims a finger only while this value is set.
        /// </summary>
        private int _lastFingerId = -11;
        private bool _isMoving = false;
        private const float THREHOLD = 20f;

        public bool IsMoving
        {
            get { return _isMoving; }
        }

        private void updateTouch(MTouchItem touch)
        {
            _lastPos = touch.Position;
            _lastFingerId = touch.FingerId;
        }

        public void Clear()
        {
            _lastPos = Vector2.zero;
            _lastFingerId = -11;
            _isMoving = false;
        }

        public void AdjustCamera(MTouchItem touch)
        {
            // An active pinch wins, and the state is cleared, so this drag does not go back to
            // rotating when the pinch ends, because its later Moved events no longer match a
            // tracked finger.
            if (MSingleton<MCameraStretch>.singleton.IsMoving)
            {
                Clear();
                return;
            }
            if (MSingleton<MInput>.singleton.needSendScrollInfoToLua)
            {
                return;
            }

            if (touch.Phase == TouchPhase.Began)
            {
                // Only the first finger is claimed, and only if it starts outside the virtual
                // stick's active range, so stick drags never rotate; other fingers are ignored
                // until this one ends.
                if (_lastFingerId == -11
                    && !MSingleton<MVirtualTab>.singleton.InActiveRange(touch.Position)
                    )
                {
                    updateTouch(touch);
                }
            }
            else if (touch.Phase == TouchPhase.Moved)
            {
                if (_lastFingerId == touch.FingerId)
                {
                    // Below the threshold the anchor stays at the touch-down point, so small steps
                    // add up: three 10-pixel moves are tested as one 30-pixel delta. Once
                    // _isMoving is set, every delta counts.
                    Vector2 move = touch.Position - _lastPos;
                    if (_isMoving || isRotatable(move))
                    {
                        // Pixels become reference-screen units: matching height on a
                        // 1280-pixel-high screen gives 640/1280 = 0.5, so a 100-pixel drag becomes
                        // 50 before the per-axis factors.
                        float ratio = MSingleton<MUIManager>.singleton.IsMatchHeight ? 640.0f / Screen.height : 1136.0f / Screen.width;
                        move.x *= ratio * MSingleton<MScene>.singleton.GameCamera.CameraConfig.CameraRotXFactor;
                        move.y *= ratio * MSingleton<MScene>.singleton.GameCamera.CameraConfig.CameraRotYFactor;

                        if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Normal)
                        {
                            MCameraRotChangeEventArgs args = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                            // Normal state adds the drag to DesRotX rather than RotX, and pitch
                            // changes only when a 3D view is allowed, in which case an upward drag
                            // lowers rotY.
                            args.rotX = MSingleton<MScene>.singleton.GameCamera.DesRotX + move.x;
                            args.rotY = MSingleton<MScene>.singleton.GameCamera.DesRotY;
                            if (MSingleton<MScene>.singleton.GameCamera.CanUse3DView)
                            {
                                args.rotY -= move.y;
                                args.isStableRotY = true;
                            }
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetRot, MSingleton<MScene>.singleton.GameCamera, args);
                        }
                        else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Photo)
                        {
                            // Photo and SelfPhoto send absolute angles built from the current RotX
                            // and RotY, applied at once through isImmediately.
                            move = new Vector2(MSingleton<MScene>.singleton.GameCamera.RotX + move.x, MSingleton<MScene>.singleton.GameCamera.RotY - move.y);
                            MCameraRotChangeEventArgs args = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                            args.rotX = move.x;
                            args.rotY = move.y;
                            args.isImmediately = true;
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoRot, MSingleton<MScene>.singleton.GameCamera, args);
                        }
                        else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.SelfPhoto)
                        {
                            move = new Vector2(MSingleton<MScene>.singleton.GameCamera.RotX + move.x, MSingleton<MScene>.singleton.GameCamera.RotY - move.y);
                            MCameraRotChangeEventArgs args = MEventPool<MCameraRotChangeEventArgs>.GetEvent();
                            args.rotX = move.x;
                            args.rotY = move.y;
                            args.isImmediately = true;
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoRot, MSingleton<MScene>.singleton.GameCamera, args);
                        }
                        else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Trigger)
                        {
                            float _desRotX = move.x + MSingleton<MScene>.singleton.GameCamera.RotX;
                            MCameraTargetChangeEventArgs args = MEventPool<MCameraTargetChangeEventArgs>.GetEvent();
                            args.desRotX = _desRotX;
                            MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTrgRot, MSingleton<MScene>.singleton.GameCamera, args);
                        }
                        // This runs for every camera state, including one with no branch above, so
                        // the anchor advances each step and later small moves keep rotating
                        // without passing the threshold again.
                        updateTouch(touch);
                        _isMoving = true;
                    }
                }
            }
            else if (touch.Phase == TouchPhase.Canceled || touch.Phase == TouchPhase.Ended)
            {
                if (_lastFingerId == touch.FingerId)
                {
                    Clear();
                }
            }
        }

        private bool isRotatable(Vector2 delta)
        {
            if (MSingleton<MUIManager>.singleton.EventSystem == null)
            {
                return false;
            }

            // The inverse ratio turns the threshold into pixels: matching height on a
            // 1280-pixel-high screen gives 2, so the drag must exceed 40 pixels, compared as
            // squared lengths (1600).
            float ratio = MSingleton<MUIManager>.singleton.IsMatchHeight ? UnityEngine.Screen.height / 640.0f : UnityEngine.Screen.width / 1136.0f;
            float matchThrehold = THREHOLD * ratio;

            return delta.sqrMagnitude > matchThrehold * matchThrehold;
        }
    }
}
