/*
 * Turns a press into repeated callbacks: OnButtonDown fires on press, then while held Update fires
 * OnContinuousButton each time the elapsed time reaches the current interval. That interval moves
 * linearly from BeginInterval toward EndInterval over TimeBeginToEnd seconds. A release, or the
 * application losing focus, fires OnButtonUp and calls Reset so the next press starts again from
 * BeginInterval.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class ContinuousButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
    {
        [SerializeField]
        [Header("起始的时间间隔")]
        private float _beginInterval = 0.2f;
        public float BeginInterval
        {
            get
            {
                return _beginInterval;
            }
            set
            {
                _beginInterval = value;
            }
        }

        [SerializeField]
        [Header("终止的时间间隔")]
        private float _endInterval = 0.1f;
        public float EndInterval
            {
            get
            {
                return _endInterval;
            }
            set
            {
                _endInterval = value;
            }
        }

        [Header("从开始时间间隔到终止时间间隔的时间间隔")]
        [SerializeField]
        private float _timeBeginToEnd = 5.0f;
        public float TimeBeginToEnd
        {
            get
            {
                return _timeBeginToEnd;
            }
            set
            {
                _timeBeginToEnd = value;
            }
        }

        //当前真正的时间间隔
        private float _effectInterval = 0f;

        //当前真正的时间间隔
        private float _effectIntervalCount = 0f;

        //当前间隔的速度（正数，加速从快到慢，负数，减速从慢到快）
        private float _effectIntervalSpeed = 0f;

        //间隔计数
        private float _intervalCount = 0f;

        //按钮是否按下
        private bool _isButtonDown = false;

        //点击
        public System.Action<PointerEventData> OnButtonDown;
        //持续点击
        public System.Action OnContinuousButton;
        //松开
        public System.Action<PointerEventData> OnButtonUp;

        private void Awake()
        {
            Reset();
        }

        /// <summary>
        /// 重置
        /// </summary>
        public void Reset()
        {
            _intervalCount = 0f;
            _effectIntervalCount = _beginInterval;
            _effectInterval = _effectIntervalCount;
            // This is the rate of change per second; with the defaults, (0.1 - 0.2) / 5 = -0.02,
            // so the interval shrinks from 0.2 to 0.1 over five seconds and the repeats speed up.
            _effectIntervalSpeed = (_endInterval - _beginInterval) / _timeBeginToEnd;
        }

        public void OnPointerDown(PointerEventData eventData)
        {
            _isButtonDown = true;
            OnButtonDown?.Invoke(eventData);
        }

        public void OnPointerUp(PointerEventData eventData)
        {
            _isButtonDown = false;
            OnButtonUp?.Invoke(eventData);
            Reset();
        }

        private void OnApplicationFocus(bool focus)
        {
            if (!focus)
            {
                // Losing focus is treated as a release: a new event bound to the current
                // EventSystem is passed to OnButtonUp and the timing is reset.
                _isButtonDown = false;
                var eventData = new PointerEventData(UnityEngine.EventSystems.EventSystem.current);
                OnButtonUp?.Invoke(eventData);
                Reset();
            }
        }

        private void Update()
        {
            // With no continuous listener nothing is timed, so holding the button does not advance
            // the interval.
            if (OnContinuousButton == null)
                return;

            if (_isButtonDown)
            {
                if (!MCommonFunctions.IsEqual(_effectIntervalSpeed, 0f))
                {
                    _effectIntervalCount = _effectIntervalCount + _effectIntervalSpeed * Time.deltaTime;
                    // Once the target is reached or passed in the direction of travel, the count
                    // is pinned to EndInterval and the speed is zeroed so later frames skip this
                    // block.
                    if ((_effectIntervalSpeed > 0f && _effectIntervalCount >= _endInterval)
                        || (_effectIntervalSpeed < 0f && _effectIntervalCount <= _endInterval))
                    {
                        _effectIntervalCount = _endInterval;
                        _effectIntervalSpeed = 0f;
                    }
                }

                _intervalCount = _intervalCount + Time.deltaTime;
                if (_intervalCount >= _effectInterval)
                {
                    // A newly computed interval only takes effect after a callback, so the first
                    // repeat comes BeginInterval seconds after the press, not at once.
                    _effectInterval = _effectIntervalCount;
                    _intervalCount = 0.0f;
                    OnContinuousButton();
                }
            }
        }
    }
}
