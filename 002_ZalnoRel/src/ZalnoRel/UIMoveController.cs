/*
 * Virtual joystick display: a square background of side MovePanelSize.x with a thumb of side
 * MovePanelSize.y that is kept inside it. Callers feed screen positions to SetJoystickPos, which
 * moves the background, clamps the thumb to StickRad and reports whether the drag passed
 * _joystickMinDis. That result also switches between an active look (full alpha, arrow shown) and
 * an idle look (half alpha, arrow hidden) through SetJoystickPanelVisible. InitJoystickPos, run on
 * each activation once the panel is bound, returns both parts to the default anchor and caches
 * that spot's screen position.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class UIMoveController : MBaseUI
    {
        //虚拟摇杆的显示与控制
        private MoveControllerPanel _panel = null;
        /// <summary>
        /// Anchored position given to both background and thumb whenever the joystick is reset.
        /// </summary>
        private Vector2 _defaultAnchorPos = new Vector2(180, 150);
        /// <summary>
        /// Stays zero until InitJoystickPos first runs with a bound panel; zero doubles as the
        /// not-yet-computed marker.
        /// </summary>
        private Vector2 _defaultScreenPos = Vector2.zero;
        private Vector2 _movePanelSize = new Vector2(200, 80);
        /// <summary>
        /// Minimum thumb offset, in the thumb parent's local units, that counts as a move; replaced
        /// from config key JoystickMinDis, which falls back to 20.
        /// </summary>
        private float _joystickMinDis = 20;

        /// <summary>
        /// SetJoystickPanelVisible compares against this, so visuals are rewritten only when the
        /// state changes.
        /// </summary>
        private bool _isMovePanelActived = false;

        /// <summary>
        /// World positions; both this and ThumbPos read zero before the panel is bound.
        /// </summary>
        public Vector3 StickPos
        {
            get { return _panel == null ? Vector3.zero : _panel.JoyStickPanel.transform.position; }
        }

        public Vector3 ThumbPos
        {
            get { return _panel == null ? Vector3.zero : _panel.JoyStickThumb.transform.position; }
        }

        public Vector2 DefaultScreenPos
        {
            get { return _defaultScreenPos; }
        }

        /// <summary>
        /// Room the thumb centre can travel, half of background size minus thumb size, e.g. the
        /// defaults 200 and 80 give 60.
        /// </summary>
        public float StickRad
        {
            //摇杆背景的半径
            get { return (_movePanelSize.x - _movePanelSize.y) / 2; }
        }

        public void SetJoystickPanelVisible(bool visible)
        {
            if (_isMovePanelActived == visible)
            {
                return;
            }

            // The flag is recorded even with no panel; InitUIComponents later applies alpha and
            // arrow from it.
            _isMovePanelActived = visible;
            if (_panel == null)
            {
                return;
            }

            //是否激活的显示差异
            MObj.CanvasGroup.alpha = _isMovePanelActived ? 1f : 0.5f;
            MLuaCommonHelper.SetActiveEx(_panel.JoyStickArrow.gameObject, _isMovePanelActived);
        }

        /// <summary>
        /// Returns true only when the clamped offset exceeds _joystickMinDis; because the offset is
        /// clamped to StickRad first, a config where JoystickMinDis is at least StickRad always
        /// yields false.
        /// </summary>
        public bool SetJoystickPos(Vector2 panelPos, Vector2 thumbPos)
        {
            if (_panel == null)
                return false;
            var panelWorldPos = MSingleton<MUIManager>.singleton.UICamera.ScreenToWorldPoint(panelPos);
            // Flattening z keeps the background on the UI plane rather than at the depth the
            // camera conversion returns.
            panelWorldPos.z = 0;
            //摇杆中心的屏幕位置
            _panel.JoyStickPanel.transform.position = panelWorldPos;

            var thumbWorldPos = MSingleton<MUIManager>.singleton.UICamera.ScreenToWorldPoint(thumbPos);
            //摇杆中心相对底图中心的位置
            var thumbWorldPosLocal = _panel.JoyStickThumb.transform.parent.InverseTransformPoint(thumbWorldPos);
            // Offset of the touch from the background centre, both in the thumb parent's local
            // space.
            Vector3 pos = thumbWorldPosLocal - _panel.JoyStickPanel.transform.localPosition;
            pos.z = 0; //屏蔽z轴误差
            //相对底图中心的距离
            var dis = pos.magnitude;
            // Clamp: with StickRad 60, an offset of (90, 0) draws the thumb at (60, 0) from the
            // centre; a zero offset normalizes to zero, so the thumb sits on the centre.
            if (dis > StickRad)
            {
                dis = StickRad;
            }

            //在背景原点位置上 叠加根据比率换算后的坐标
            var showPosition = pos.normalized * dis + _panel.JoyStickPanel.transform.localPosition;
            showPosition.z = 0; //屏蔽z轴误差
            _panel.JoyStickThumb.transform.localPosition = showPosition;
            //大于最小阈值的情况下
            if (dis > _joystickMinDis)
            {
                // Turns the arrow toward the drag using the EulerRotateTo2D angle between the
                // offset and up, negated about z.
                _panel.JoyStickArrow.transform.rotation =
                    Quaternion.Euler(new Vector3(0, 0,
                        -TransformEx.EulerRotateTo2D(pos, Vector3.up)));
                //非激活情况下激活
                SetJoystickPanelVisible(true);
                return true;
            }
            else
            {
                SetJoystickPanelVisible(false);
                return false;
            }
        }

        public void InitJoystickPos()
        {
            if (_panel == null)
                return;
            _panel.JoyStickPanel.RectTransform.anchoredPosition = _defaultAnchorPos;
            _panel.JoyStickThumb.RectTransform.anchoredPosition = _defaultAnchorPos;
            // The screen position is computed once and reused on later activations.
            if (_defaultScreenPos == Vector2.zero)
            {
                _defaultScreenPos =
                    MSingleton<MUIManager>.singleton.UICamera.WorldToScreenPoint(_panel.JoyStickPanel.transform.position);
            }

            //默认初始化的时候未激活状态
            SetJoystickPanelVisible(false);
        }

        public UIMoveController() : base("MoveController", UILayerType.Normal)
        {
            //autoUnload to false
            _autoUnload = false;
        }

        #region interface

        internal override void OnActived()
        {
            base.OnActived();
            //确保能被调用到
            if (_panel != null)
            {
                InitJoystickPos();
            }
        }

        #endregion

        #region private 内部函数

        protected override void InitUIComponents(GameObject go)
        {
            _panel = MoveControllerPanel.Bind(go);
            // Only an exact two-entry sequence replaces the size; null or any other length keeps
            // 200 by 80.
            var sequence = MSingleton<MGlobalConfig>.singleton.GetSequenceOrVectorFloat("MovePanelSize");
            if (sequence != null)
            {
                if (sequence.Length == 2)
                {
                    _movePanelSize = new Vector2(sequence[0], sequence[1]);
                }
            }

            _joystickMinDis = MSingleton<MGlobalConfig>.singleton.GetFloat("JoystickMinDis", 20);
            //背景尺寸
            _panel.ImgJoyBg.GetComponent<RectTransform>().sizeDelta = new Vector2(_movePanelSize.x, _movePanelSize.x);
            //摇杆尺寸
            _panel.JoyStickThumb.GetComponent<RectTransform>().sizeDelta =
                new Vector2(_movePanelSize.y, _movePanelSize.y);
            //摇杆根据显示与否，改变显示透明
            MObj.CanvasGroup.alpha = _isMovePanelActived ? 1f : 0.5f;
            MLuaCommonHelper.SetActiveEx(_panel.JoyStickArrow.gameObject, _isMovePanelActived);
        }

        #endregion
    }
}
