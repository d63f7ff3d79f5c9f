/*
 * Runs a horizontally looping carousel: the children of this RectTransform move together, and
 * children that leave one end are wrapped to the other, so the row scrolls endlessly. Dragging
 * moves the row directly. Ending a drag or clicking a child sets a target distance, which Update
 * eases away until the chosen child's x reaches _desX. _begin and _end are ring indices of the
 * leftmost and rightmost child, and move keeps them in step as children wrap. OnValueChanged
 * reports the index on a click and again when a tween finishes.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace ZalnoRel
{
    public class UIBarberScroll : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        // destPos
        public float _desX = 196;
        // current index
        public int _curIdx = -1;

        private RectTransform[] _children;
        private float _leftOut;
        private float _rightOut;
        private float _spacing;
        private int _begin;
        private int _end;
        /// <summary>
        /// Target index of the running tween, or -1 when no tween is running.
        /// </summary>
        private int _tweenIdx;
        /// <summary>
        /// Remaining x distance of the running tween; Update removes part of it each frame.
        /// </summary>
        private float _tweenDis;

        public Action<int> OnValueChanged;

        void Awake()
        {
            _tweenIdx = -1;
            _tweenDis = 0;
            _children = new RectTransform[transform.childCount];
            for (int i = 0; i < transform.childCount; ++i)
            {
                _children[i] = transform.GetChild(i) as RectTransform;
                var btn = _children[i].GetComponent<Button>();
                if (btn != null)
                {
                    var idx = i;
                    btn.onClick.AddListener(
                        () =>
                        {
                            TweenToIndex(idx);
                            if (OnValueChanged != null)
                                OnValueChanged(idx);
                        });
                }
            }
            // Spacing comes from the first two children, so at least two evenly spaced children
            // are needed. For example, children 100 wide in a 500-wide container give _leftOut -50
            // and _rightOut 550.
            _spacing = _children[1].anchoredPosition.x - _children[0].anchoredPosition.x;
            _leftOut = _children[0].sizeDelta.x * -0.5f;
            _rightOut = (transform as RectTransform).sizeDelta.x - _leftOut;
            _begin = 0;
            _end = _children.Length - 1;

            // A _curIdx set in the inspector starts as a tween, not a snap.
            if (_curIdx != -1)
            {
                TweenToIndex(_curIdx);
            }
        }

        void Update()
        {
            if (_tweenIdx >= 0)
            {
                // Each frame moves 20 × deltaTime of the remaining distance, so a frame covers at
                // most 80 percent of it. For example, with 100 left and a 0.016 frame, the step is
                // 32 and 68 remains. When the remainder would fall within 0.1, the tween ends and
                // the index is committed through CurrentIndex instead of this step.
                float deltaTime = Math.Min(Time.deltaTime, 0.04f);// 防止timeScalse改动和帧动卡顿引起的动画异常
                float offset = _tweenDis * deltaTime * 20;
                if (offset < 0 && _tweenDis - offset >= -0.1f || offset > 0 && _tweenDis - offset <= 0.1f)
                {
                    offset = _tweenDis;
                    CurrentIndex = _tweenIdx;
                    _tweenIdx = -1;

                    if (OnValueChanged != null)
                        OnValueChanged(CurrentIndex);
                }
                else
                {
                    _tweenDis -= offset;
                    move(offset);
                }
            }
        }

        public int CurrentIndex
        {
            get
            {
                return _curIdx;
            }
            // A new index snaps that child straight to _desX and cancels any tween. Setting the
            // same index again does nothing, not even a snap.
            set
            {
                if (_curIdx != value)
                {
                    _curIdx = value;
                    if (_children != null)
                    {
                        move(_desX - _children[_curIdx].anchoredPosition.x);
                        _tweenIdx = -1;
                    }
                }
            }
        }

        public void TweenToIndex(int idx)
        {
            _tweenDis = _desX - _children[idx].anchoredPosition.x;
            _tweenIdx = idx;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            _tweenIdx = -1;
        }

        /// <summary>
        /// 拖拽结束时，计算距离最近的子对象，然后让其缓动到目标位置
        /// </summary>
        /// <param name="eventData"></param>
        public void OnEndDrag(PointerEventData eventData)
        {
            // Picks the child whose x is nearest to _desX; when two are equally near, the lower
            // index wins.
            float min = float.MaxValue;
            int curIdx = _curIdx;
            for (int i = 0; i < _children.Length; ++i)
            {
                var dis = Mathf.Abs(_desX - _children[i].anchoredPosition.x);
                if (dis < min)
                {
                    min = dis;
                    curIdx = i;
                }
            }
            _tweenDis = _desX - _children[curIdx].anchoredPosition.x;
            _tweenIdx = curIdx;
        }

        public void OnDrag(PointerEventData eventData)
        {
            move(eventData.delta.x);
        }

        /// <summary>
        /// 移动子对象，让整个列表移动起来
        /// </summary>
        /// <param name="x"></param>
        private void move(float x)
        {
            for (int i = 0; i < _children.Length; ++i)
            {
                _children[i].anchoredPosition += new Vector2(x, 0);
            }
            // endIdx
            if (x < 0)
            {
                // While the row moves left, each child at _leftOut is placed one _spacing after
                // the rightmost child and becomes the new _end. The loop repeats, so one large
                // step can wrap several children; for example, with spacing 100 and the rightmost
                // child at 450, a child reaching -50 moves to 550.
                while (_children[_begin].anchoredPosition.x <= _leftOut)
                {
                    Vector2 pos = _children[_begin].anchoredPosition;
                    pos.x = _children[_end].anchoredPosition.x + _spacing;
                    _children[_begin].anchoredPosition = pos;
                    _end = _begin;
                    _begin = (_begin + 1) % _children.Length;
                }
            }
            // startIdx
            else if (x > 0)
            {
                // Mirrors the leftward case for rightward moves: children at _rightOut are placed
                // one _spacing before the leftmost child.
                while (_children[_end].anchoredPosition.x >= _rightOut)
                {
                    Vector2 pos = _children[_end].anchoredPosition;
                    pos.x = _children[_begin].anchoredPosition.x - _spacing;
                    _children[_end].anchoredPosition = pos;
                    _begin = _end;
                    _end = (_begin - 1 + _children.Length) % _children.Length;
                }

            }
        }
    }
}
