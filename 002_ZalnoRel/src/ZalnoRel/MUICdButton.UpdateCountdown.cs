//-------------------------------------------------
// 用途  : MButton 倒计时按钮
//--------------------------------------------------
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Serialization;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using UnityEngine.EventSystems;


namespace ZalnoRel
{
    /// <summary>
    /// Button with a cooldown: a normal click starts counting up to the set time, during which
    /// clicks run cdAction instead of the button's own handling, and the optional label shows the
    /// whole seconds left.
    /// </summary>
    [AddComponentMenu("UI/Extensions/MUICdButton")]
    [RequireComponent(typeof(RectTransform))]
    public class MUICdButton : Button
    {
        /// <summary>
        /// 当前Cd计时时间
        /// </summary>
        private float _curCdNum = 0;

        /// <summary>
        /// Cd时间
        /// </summary>
        private float _buttonCdNum;
        /// <summary>
        /// 是否Cd
        /// </summary>
        private bool _isStartCd = false;

        /// <summary>
        /// Button上cd显示text
        /// </summary>
        private Text _buttonText;

        /// <summary>
        /// Label text captured by SetCdText; the seconds suffix is appended to it each frame.
        /// </summary>
        private string _buttonString;

        private Action _cdAction;

        public Action cdAction
        {
            get => _cdAction;
            set => _cdAction = value;
        }

        private Action _finishAction;

        public Action finishAction
        {
            get => _finishAction;
            set => _finishAction = value;
        }

        private void Update()
        {
            if (_isStartCd)
            {
                // Example with a 10 s cooldown: after 0.3 s the label shows (10s), and after 9.5 s
                // it shows (1s); once the elapsed time passes the set time, SetCdState(false)
                // raises finishAction and the plain label returns.
                if (_curCdNum <= _buttonCdNum)
                {
                    _curCdNum += Time.deltaTime;
                    if (_buttonText != null)
                    {
                        _buttonText.text = _buttonString + "(" + ((int)(_buttonCdNum - _curCdNum + 1)).ToString() + "s)";
                    }
                }
                else
                {
                    SetCdState(false);
                    if (_buttonText != null)
                    {
                        _buttonText.text = _buttonString;
                    }
                }
            }
        }

        /// <summary>
        /// Context-menu check: in Play mode, sets a 10 s cooldown that uses the first child's Text
        /// as its label.
        /// </summary>
        [ContextMenu("TestCdButton")]
        public void TestCdButton()
        {
            if (Application.isPlaying)
            {
                SetCd(10);
                SetCdText(transform.GetChild(0).GetComponent<Text>());
                cdAction = delegate (){
                    Debug.Log("Cd ing");
                };
                finishAction = delegate () {
                    Debug.Log("Cd Over");
                };
            }
        }

        public int GetLeftTime()
        {
            // Same rounding as the label: the remaining time plus one, truncated.
            return (int)(_buttonCdNum - _curCdNum + 1);
        }

        public void SetCdState(bool state)
        {
            // Any state change restarts the elapsed time at 0, and only turning the cooldown off
            // raises finishAction.
            _curCdNum = 0;
            _isStartCd = state;
            if (!_isStartCd)
            {
                if (finishAction != null)
                {
                    finishAction();
                }
            }
        }

        public void SetCd(float cdNum)
        {
            _buttonCdNum = cdNum;
        }

        public void SetCdText(Text cdText)
        {
            _buttonText = cdText;
            // Reads the label's text at the moment of the call; during a cooldown, that text would
            // already include the seconds suffix.
            _buttonString = _buttonText.text;
        }

        public override void OnPointerClick(PointerEventData eventData)
        {
            // During a cooldown, the base click, and with it onClick, is skipped.
            if (_isStartCd)
            {
                if (cdAction != null)
                {
                    cdAction();
                }
            }
            else
            {
                base.OnPointerClick(eventData);
                // A cooldown of 0 or less leaves it a plain button.
                if (_buttonCdNum > 0)
                {
                    SetCdState(true);
                }
            }
        }

        public void ResetCdButton()
        {
            // Unlike SetCdState(false), this clears both callbacks without raising finishAction
            // and leaves the label text as it is.
            _isStartCd = false;
            _buttonCdNum = 0;
            _curCdNum = 0;
            cdAction = null;
            finishAction = null;
        }
    }
}
