/*
 * Turns a two-finger pinch or a mouse-wheel scroll into a change of camera distance or field of
 * view. AdjustCamera(touch) keeps two finger slots: two touch-downs within a configured interval
 * start a pinch, each Moved event of a tracked finger reports the change in finger spacing, and
 * lifting either finger clears both slots. Both entry points end in UpdateCameraDistance, which
 * scales the delta to the reference screen and either forwards it to Lua or fires an event picked
 * by the camera state. MCameraRotate reads IsMoving to stand aside during a pinch.
 */
using System;
using UnityEngine;
using MoonCommonLib;

namespace ZalnoRel
{
    class MCameraStretch : MSingleton<MCameraStretch>
    {
        /// <summary>
        /// Negative until the first touch loads StretchMaxTouchInterval from global config (0.2 if
        /// absent); Clear does not reset it, so the value is loaded only once.
        /// </summary>
        float _maxTouchInteveral = -1.0f;
        private bool _isMoving = false;
        /// <summary>
        /// -11 marks an empty slot and -1 an unset touch time; Clear returns both slots to these
        /// values.
        /// </summary>
        private int _lastFingerId1 = -11;
        private int _lastFingerId2 = -11;
        private float _lastTouchTime1 = -1.0f;
        private float _lastTouchTime2 = -1.0f;
        private Vector2 _lastPos1 = Vector2.zero;
        private Vector2 _lastPos2 = Vector2.zero;

        public bool IsMoving
        {
            get { return _isMoving; }
        }

        private void updateTouch(MTouchItem touch, int id)
        {
            if (id == 1)
            {
                _lastPos1 = touch.Position;
                _lastFingerId1 = touch.FingerId;
            }
            else
            {
                _lastPos2 = touch.Position;
                _lastFingerId2 = touch.FingerId;
            }
        }

        public void Clear()
        {
            _lastPos1 = Vector2.zero;
            _lastFingerId1 = -11;
            _lastTouchTime1 = -1.0f;
            _lastPos2 = Vector2.zero;
            _lastFingerId2 = -11;
            _lastTouchTime2 = -1.0f;
            _isMoving = false;
        }

        public void AdjustCamera(Vector2 scrollDelta)
        {
            // Wheel values of 0.1 or less are ignored; larger ones are scaled by 40, so a scroll
            // of 1 acts like a 40-pixel finger spread.
            if (Math.Abs(scrollDelta.y) > 0.1f)
            {
                UpdateCameraDistance(scrollDelta.y * 40);
            }
        }

        public void AdjustCamera(MTouchItem touch)
        {
            // While the virtual stick is being dragged, pinch tracking is dropped on every touch.
            if (MSingleton<MVirtualTab>.singleton.IsMoving)
            {
                Clear();
            }
            else
            {
                if (_maxTouchInteveral < 0.0f)
                {
                    _maxTouchInteveral = MSingleton<MGlobalConfig>.singleton.GetFloat("StretchMaxTouchInterval", 0.2f);
                }

                if (!_isMoving)
                {
                    // Before a pinch starts, a slot older than the interval cancels everything and
                    // the current touch is dropped. With 0.2 s, fingers down at 10.00 and 10.15
                    // start a pinch; a second finger at 10.25 is discarded because this check runs
                    // before its Began is handled.
                    if (_lastTouchTime1 > 0 && Time.realtimeSinceStartup - _lastTouchTime1 > _maxTouchInteveral)
                    {
                        Clear();
                        return;
                    }
                    if (_lastTouchTime2 > 0 && Time.realtimeSinceStartup - _lastTouchTime2 > _maxTouchInteveral)
                    {
                        Clear();
                        return;
                    }
                }

                if (touch.Phase == TouchPhase.Began)
                {
                    // With both slots full, a third finger is ignored.
                    if (_lastFingerId1 == -11)
                    {
                        _lastTouchTime1 = Time.realtimeSinceStartup;
                        updateTouch(touch, 1);
                    }
                    else if (_lastFingerId2 == -11)
                    {
                        _lastTouchTime2 = Time.realtimeSinceStartup;
                        updateTouch(touch, 2);
                    }
                    if (_lastTouchTime1 > 0 && _lastTouchTime2 > 0 && Math.Abs(_lastTouchTime1 - _lastTouchTime2) < _maxTouchInteveral)
                    {
                        _isMoving = true;
                    }
                }
                else if (touch.Phase == TouchPhase.Moved)
                {
                    if (_isMoving)
                    {
                        if (touch.FingerId == _lastFingerId1 || touch.FingerId == _lastFingerId2)
                        {
                            // Only the moving finger's slot changes, so the new spacing is
                            // measured against the other finger's last position; sub is positive
                            // when the fingers spread apart.
                            float length_last = (_lastPos1 - _lastPos2).magnitude;
                            float length_cur = length_last;
                            if (touch.FingerId == _lastFingerId1)
                            {
                                length_cur = (touch.Position - _lastPos2).magnitude;
                                updateTouch(touch, 1);
                            }
                            else if (touch.FingerId == _lastFingerId2)
                            {
                                length_cur = (touch.Position - _lastPos1).magnitude;
                                updateTouch(touch, 2);
                            }

                            float sub = length_cur - length_last;
                            UpdateCameraDistance(sub);
                        }
                    }
                }
                else if (touch.Phase == TouchPhase.Canceled || touch.Phase == TouchPhase.Ended)
                {
                    // Lifting either tracked finger ends the pinch and frees both slots.
                    if (touch.FingerId == _lastFingerId1 || touch.FingerId == _lastFingerId2)
                    {
                        Clear();
                    }
                }
            }
        }

        private void UpdateCameraDistance(float sub)
        {
            float ratio = MSingleton<MUIManager>.singleton.IsMatchHeight ? 640.0f / Screen.height : 1136.0f / Screen.width;
            sub = sub * ratio; // 调整不同分辨率下的视觉大小
            // When Lua wants scroll info, the delta goes only to Lua and the camera is left
            // unchanged.
            if (MSingleton<MInput>.singleton.needSendScrollInfoToLua)
            {
                MSingleton<MGame>.singleton.LuaEngine.SendMessageToLua<float>("ON_SCROLL_SCREEN", sub);
            }
            else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Photo)
            {
                MCameraTargetDisEventArgs args = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                // Spreading the fingers lowers the distance: a scaled spread of 100 reduces Dis by
                // 1.
                args.dis = MSingleton<MScene>.singleton.GameCamera.Dis - sub * 0.01f;
                args.isImmediately = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MSingleton<MScene>.singleton.GameCamera, args);
            }
            else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.SelfPhoto ||
                MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.VR360Photo)
            {
                MCameraTargetDisEventArgs args = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                // These states reuse the photo distance event but start from Fov, so args.dis
                // carries a field-of-view value here.
                args.dis = MSingleton<MScene>.singleton.GameCamera.Fov - sub * 0.01f;
                args.isImmediately = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamPhotoDis, MSingleton<MScene>.singleton.GameCamera, args);
            }
            else if (MSingleton<MScene>.singleton.GameCamera.CameraState == MCameraState.Normal)
            {
                // Normal state also marks the change as player-made and uses the target-distance
                // event; any other camera state gets no change.
                MCameraTargetDisEventArgs args = MEventPool<MCameraTargetDisEventArgs>.GetEvent();
                args.dis = MSingleton<MScene>.singleton.GameCamera.Dis - sub * 0.01f;
                args.isImmediately = true;
                args.isPlayerModify = true;
                MSingleton<MEventMgr>.singleton.FireEvent(MEventType.MEvent_CamTargetDis, MSingleton<MScene>.singleton.GameCamera, args);
            }
        }
    }
}
