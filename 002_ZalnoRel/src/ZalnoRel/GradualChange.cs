/*
 * Drives a value from a start toward an end in fixed steps on a timer, and fans each new value out
 * to a list of display components and an optional callback. Replay, Play, or OnEnable in automatic
 * mode loads start, end and step from the held GradualChangeData and sets _isPlaying. Update then
 * takes a step whenever the accumulated time reaches IntervalTime. At the end, Stop sets _isStop,
 * and Update reuses _timer to wait HideDelayTime before optionally deactivating the object.
 */
using System;
using System.Collections.Generic;
using ZenteVio;
using MoonCommonLib;
using MoonSerializable;
using UnityEngine;
using UnityEngine.Serialization;

namespace ZalnoRel
{
    /// <summary>
    /// Steps a value from StartValue toward EndValue by IntervalValue every IntervalTime seconds,
    /// then clamps it to EndValue, stops, reports the end, and can hide the object.
    /// </summary>
    public class GradualChange : MonoBehaviour
    {
        [SerializeField]
        private GradualChangeData _gradualChangeData;

        /// <summary>
        /// Held as decimal so fractional steps add up exactly: ten steps of 0.1 give exactly 1,
        /// matching the end value, while repeated float addition drifts.
        /// </summary>
        private decimal _intervalValue;
        private decimal _endValue;

        /// <summary>
        /// _isPlaying is true while stepping; _isStop is true from Stop until the hide phase has
        /// run in Update.
        /// </summary>
        private bool _isPlaying;
        private bool _isStop;
        /// <summary>
        /// Shared by two phases: time toward the next step while playing, then time toward
        /// HideDelayTime after Stop.
        /// </summary>
        private float _timer;
        private decimal _currentValue;

        /// <summary>
        /// Without data it only logs an error; otherwise the data's total is set once here.
        /// </summary>
        private void Awake()
        {
            if (_gradualChangeData == null)
            {
                MDebug.singleton.AddErrorLog("_gradualChangeData == null");
                return;
            }
            _gradualChangeData.SetTotalValue();
        }

        #region 渐变功能

        /// <summary>
        /// Acts only when IsAutomatically is set. With IsRestartOnEnable it always restarts from
        /// StartValue; otherwise Play lets a run still marked as playing continue from its current
        /// value.
        /// </summary>
        private void OnEnable()
        {
            if (_gradualChangeData == null)
                return;
            if (_gradualChangeData.IsAutomatically)
            {
                if (_gradualChangeData.IsRestartOnEnable)
                {
                    Replay();
                }
                else
                {
                    Play();
                }
            }
        }

        private void Update()
        {
            if (_gradualChangeData == null)
                return;
            if (_isPlaying)
            {
                _timer += Time.deltaTime;
                // Takes at most one step per frame, since _changeValue subtracts a single
                // IntervalTime and the rest carries over. With IntervalTime 0.1 and a 0.25 s
                // frame, one step runs and 0.15 s remains, so the next frame steps again.
                if (_timer < _gradualChangeData.IntervalTime)
                {
                    return;
                }

                _changeValue();
            }
            else
            {
                if (_isStop)
                {
                    _hideGameObject();
                }
            }
        }

        public bool IsPlaying()
        {
            return _isPlaying;
        }

        private void _changeValue()
        {
            if (_gradualChangeData == null)
                return;
            // Subtracting rather than zeroing keeps the overshoot, so steps stay IntervalTime
            // apart on average.
            _timer -= _gradualChangeData.IntervalTime;
            if (_gradualChangeData.IsAccumulation)
            {
                _currentValue += _intervalValue;
            }
            else
            {
                _currentValue -= _intervalValue;
            }
            _onValueChange();
        }

        private void _onValueChange()
        {
            if (_gradualChangeData == null)
                return;
            _showValue();
            if (_isChangeEnd())
            {
                _onChangeEnd();
            }
        }

        /// <summary>
        /// The test uses &gt;= or &lt;=, so a step that jumps past the end still counts. Start 0,
        /// end 1 and step 0.3 reach 1.2, which _onChangeEnd clamps to 1.
        /// </summary>
        private bool _isChangeEnd()
        {
            if (_gradualChangeData == null)
                return false;
            if (_gradualChangeData.IsAccumulation)
            {
                return _currentValue >= _endValue;
            }
            else
            {
                return _currentValue <= _endValue;
            }
        }

        private void _onChangeEnd()
        {
            if (_gradualChangeData == null)
                return;
            // Clamped and shown again so displays and the value callback see exactly EndValue
            // before EndMethod runs.
            _currentValue = _endValue;
            _showValue();
            // Stop sets _isStop, which starts the hide delay in Update. It runs before the end
            // callback, so a run that the callback starts again is not stopped.
            Stop();
            _gradualChangeData.EndMethod?.Invoke();
        }

        private void _showValue()
        {
            if (_gradualChangeData == null)
                return;
            var currentValue = (float)_currentValue;
            for (int i = 0; i < _gradualChangeShows.Count; i++)
            {
                _gradualChangeShows[i].ShowValue(currentValue);
            }
            _gradualChangeData.ValueChangeMethod?.Invoke(currentValue);
        }

        private void _hideGameObject()
        {
            if (_gradualChangeData == null)
                return;
            // Without IsHideOnEnd the stop state is cleared on the first frame and the object
            // stays active.
            if (_gradualChangeData.IsHideOnEnd)
            {
                _timer += Time.deltaTime;
                if (_timer < _gradualChangeData.HideDelayTime)
                {
                    return;
                }
                // The lines below still run after deactivation, so _isStop and _timer are reset
                // for the next enable.
                gameObject.SetActive(false);
            }

            _isStop = false;
            _timer = 0;
        }

        public void Play()
        {
            if (_gradualChangeData == null)
                return;
            if (_isPlaying)
            {
                return;
            }
            Replay();
        }

        /// <summary>
        /// 当两个变化函数除了变化值不一样其他都一样时，可以直接用该接口
        /// </summary>
        public void Replay()
        {
            if (_gradualChangeData == null)
                return;
            _initializeValue();
            // If the start already meets the end for the chosen direction, only a log is written
            // and nothing starts; the start value has still been shown. For example, start 5 and
            // end 3 while accumulating.
            if (_isChangeEnd())
            {
                MDebug.singleton.AddRedLog("开始值和结束值设置的可能有问题，请查看是否需要修改");
            }
            else
            {
                // Activating an inactive object here also runs OnEnable.
                gameObject.SetActive(true);
                _isPlaying = true;
                _isStop = false;
            }
        }

        private void _initializeValue()
        {
            if (_gradualChangeData == null)
                return;
            _endValue = (decimal) _gradualChangeData.EndValue;
            _intervalValue = (decimal) _gradualChangeData.IntervalValue;
            _currentValue = (decimal) _gradualChangeData.StartValue;
            _timer = 0;
            // The total is pushed before the first _showValue, so fill-based displays divide by
            // the current total.
            _setTotalValueToGradualChangeShows();
            _showValue();
        }

        /// <summary>
        /// Leaves the value where it is. Zeroing _timer and setting _isStop start the hide phase
        /// counted in Update.
        /// </summary>
        public void Stop()
        {
            if (_gradualChangeData == null)
                return;
            _isPlaying = false;
            _timer = 0;
            _isStop = true;
        }


        public void SetData(float startValue)
        {
            SetData(startValue, true);
        }

        /// <summary>
        /// 在传入数据的时候，可以直接设置一个值来改变变化的起始位置
        /// </summary>
        /// <param name="startValue">起始值</param>
        /// <param name="isReplay">是否立即播放变化</param>
        public void SetData(float startValue, bool isReplay)
        {
            _setStartValue(startValue);
            if (isReplay)
            {
                Replay();
            }
        }

        /// <summary>
        /// Keeps the given instance itself, so later edits to it, and callbacks set through
        /// SetMethod, are shared with the caller.
        /// </summary>
        public void SetData(GradualChangeData data, bool isReplay)
        {
            _gradualChangeData = data;
            if (isReplay)
            {
                Replay();
            }
        }

        public void SetMethod(Action<float> valueChangeMethod, Action endMethod)
        {
            _gradualChangeData.ValueChangeMethod = valueChangeMethod;
            _gradualChangeData.EndMethod = endMethod;
        }

        public void SetValueChangeMethod(Action<float> valueChangeMethod)
        {
            _gradualChangeData.ValueChangeMethod = valueChangeMethod;
        }

        public void SetEndMethod(Action endMethod)
        {
            _gradualChangeData.EndMethod = endMethod;
        }

        /// <summary>
        /// Copies every setting except the callbacks and TotalValue into the held data without
        /// restarting. The new start value is shown at once.
        /// </summary>
        public void SetDataExceptMethod(GradualChangeData data)
        {
            _gradualChangeData.IsAutomatically = data.IsAutomatically;
            _gradualChangeData.IsRestartOnEnable = data.IsRestartOnEnable;
            _gradualChangeData.IsAccumulation = data.IsAccumulation;
            _gradualChangeData.IsHideOnEnd = data.IsHideOnEnd;
            _gradualChangeData.HideDelayTime = data.HideDelayTime;
            _setStartValue(data.StartValue);
            _gradualChangeData.EndValue = data.EndValue;
            _gradualChangeData.IntervalValue = data.IntervalValue;
            _gradualChangeData.IntervalTime = data.IntervalTime;
        }

        /// <summary>
        /// Updates both the stored start and the live value and shows it. Without a replay, a
        /// running change continues from the new value.
        /// </summary>
        private void _setStartValue(float startValue)
        {
            _gradualChangeData.StartValue = startValue;
            _currentValue = (decimal) startValue;
            _showValue();
        }

        /// <summary>
        /// Drops both callbacks so the data no longer refers to their targets; OnDestroy calls it.
        /// </summary>
        public void Release()
        {
            SetMethod(null, null);
        }

        protected void OnDestroy()
        {
            // 清理引用
            Release();
        }

        #endregion

        #region 缓动显示

        [SerializeField]
        private List<BaseGradualChangeShow> _gradualChangeShows = new List<BaseGradualChangeShow>();

        public List<BaseGradualChangeShow> GetAllGradualChangeShows()
        {
            return _gradualChangeShows;
        }

        /// <summary>
        /// Updates the stored total and the displays together; each Replay pushes the stored total
        /// again.
        /// </summary>
        public void SetTotalValue(float totalValue)
        {
            _gradualChangeData.TotalValue = totalValue;
            _setTotalValueToGradualChangeShows(totalValue);
        }

        private void _setTotalValueToGradualChangeShows(float totalValue)
        {
            for (int i = 0; i < _gradualChangeShows.Count; i++)
            {
                _gradualChangeShows[i].TotalValue = totalValue;
            }
        }

        private void _setTotalValueToGradualChangeShows()
        {
            _setTotalValueToGradualChangeShows(_gradualChangeData.TotalValue);
        }

        public GradualChangeTextShow GetGradualChangeTextShow()
        {
            for (int i = 0; i < _gradualChangeShows.Count; i++)
            {
                if (_gradualChangeShows[i] is GradualChangeTextShow)
                {
                    return _gradualChangeShows[i] as GradualChangeTextShow;
                }
            }

            return null;
        }

        /// <summary>
        /// Editor context-menu action that makes a child object holding a new text display and
        /// registers it. Because of RequireComponent, Unity adds the Text as well.
        /// </summary>
        [ContextMenu("创建文字的显示")]
        public GradualChangeTextShow CreateTextShow()
        {
            var go = new GameObject("TextShow");
            go.transform.SafeSetParent(transform);
            var gradualChangeTextShow = go.AddComponent<GradualChangeTextShow>();
            _gradualChangeShows.Add(gradualChangeTextShow);
            return gradualChangeTextShow;
        }

        [ContextMenu("创建图片的显示")]
        public GradualChangeImageShow CreateImageShow()
        {
            var go = new GameObject("ImageShow");
            go.transform.SafeSetParent(transform);
            var gradualChangeImageShow = go.AddComponent<GradualChangeImageShow>();
            _gradualChangeShows.Add(gradualChangeImageShow);
            return gradualChangeImageShow;
        }
#endregion       
    }
}
