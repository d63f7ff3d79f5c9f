// Stands in for the Unity UI package (UnityEngine.UI.Slider, Scrollbar): values clamped and reported for real.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Slider : Selectable, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        [SerializeField] RectTransform m_FillRect, m_HandleRect;
        [SerializeField] Direction m_Direction;
        [SerializeField] float m_MinValue, m_MaxValue = 1f;
        [SerializeField] bool m_WholeNumbers;
        [SerializeField] protected float m_Value;
        [SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();
        protected Slider() { }
        public RectTransform fillRect { get { return m_FillRect; } set { m_FillRect = value; UpdateVisuals(); } }
        public RectTransform handleRect { get { return m_HandleRect; } set { m_HandleRect = value; UpdateVisuals(); } }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; UpdateVisuals(); } }
        public float minValue { get { return m_MinValue; } set { m_MinValue = value; Set(m_Value); UpdateVisuals(); } }
        public float maxValue { get { return m_MaxValue; } set { m_MaxValue = value; Set(m_Value); UpdateVisuals(); } }
        public bool wholeNumbers { get { return m_WholeNumbers; } set { m_WholeNumbers = value; Set(m_Value); UpdateVisuals(); } }
        public virtual float value { get { return wholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value); } }
        public float normalizedValue { get { return Mathf.Approximately(minValue, maxValue) ? 0 : Mathf.InverseLerp(minValue, maxValue, value); } set { this.value = Mathf.Lerp(minValue, maxValue, value); } }
        public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        protected float stepSize { get { return wholeNumbers ? 1 : (maxValue - minValue) * 0.1f; } }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected override void OnEnable() { base.OnEnable(); Set(m_Value, false); UpdateVisuals(); }
        /// <summary>
        /// Only the base runs; Unity's Slider also re-clamps the value, refreshes the visuals and
        /// raises onValueChanged when an animation changed it.
        /// </summary>
        protected override void OnDidApplyAnimationProperties() { base.OnDidApplyAnimationProperties(); }
        float ClampValue(float input) { float v = Mathf.Clamp(input, minValue, maxValue); return wholeNumbers ? Mathf.Round(v) : v; }
        void Set(float input) { Set(input, true); }
        public virtual void SetValueWithoutNotify(float input) { Set(input, false); }
        public void SetDirection(Direction direction, bool includeRectLayouts)
        {
            bool oldAxis = m_Direction > Direction.RightToLeft, oldReverse = m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom;
            this.direction = direction;
            if (!includeRectLayouts) return;
            if (oldAxis != m_Direction > Direction.RightToLeft) RectTransformUtility.FlipLayoutAxes(transform as RectTransform, true, true);
            if (oldReverse != (m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom)) RectTransformUtility.FlipLayoutOnAxis(transform as RectTransform, m_Direction > Direction.RightToLeft ? 1 : 0, true, true);
        }
        protected virtual void Set(float input, bool sendCallback)
        {
            float v = ClampValue(input);
            if (m_Value == v) return;
            m_Value = v; UpdateVisuals();
            if (sendCallback) m_OnValueChanged.Invoke(v);
        }
        protected override void OnRectTransformDimensionsChange() { base.OnRectTransformDimensionsChange(); UpdateVisuals(); }
        void UpdateVisuals()
        {
            // Fill and handle ignore reverse directions: the fill always moves anchorMax, where
            // Unity's Slider uses 1 minus normalizedValue and anchorMin for RightToLeft and
            // TopToBottom.
            if (m_FillRect != null) { var mx = m_FillRect.anchorMax; int a = m_Direction <= Direction.RightToLeft ? 0 : 1; mx[a] = normalizedValue; m_FillRect.anchorMax = mx; }
            if (m_HandleRect != null) { int a = m_Direction <= Direction.RightToLeft ? 0 : 1; var mn = m_HandleRect.anchorMin; var mx = m_HandleRect.anchorMax; mn[a] = mx[a] = normalizedValue; m_HandleRect.anchorMin = mn; m_HandleRect.anchorMax = mx; }
        }
        /// <summary>
        /// Pressing only calls the base and OnDrag is empty, so the pointer never changes the
        /// value, unlike Unity's Slider, which follows the pointer.
        /// </summary>
        public override void OnPointerDown(PointerEventData eventData) { base.OnPointerDown(eventData); }
        public virtual void OnDrag(PointerEventData eventData) { }
        public override void OnMove(AxisEventData eventData)
        {
            if (!IsActive() || !IsInteractable()) { base.OnMove(eventData); return; }
            bool horizontal = m_Direction <= Direction.RightToLeft, reverse = m_Direction == Direction.RightToLeft || m_Direction == Direction.TopToBottom;
            switch (eventData.moveDir)
            {
                // Unity steps the value only when no selectable lies that way; this stub always
                // steps on the slider's own axis.
                case MoveDirection.Left: if (horizontal) Set(reverse ? value + stepSize : value - stepSize); else base.OnMove(eventData); break;
                case MoveDirection.Right: if (horizontal) Set(reverse ? value - stepSize : value + stepSize); else base.OnMove(eventData); break;
                case MoveDirection.Up: if (!horizontal) Set(reverse ? value - stepSize : value + stepSize); else base.OnMove(eventData); break;
                case MoveDirection.Down: if (!horizontal) Set(reverse ? value + stepSize : value - stepSize); else base.OnMove(eventData); break;
            }
        }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }

    public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler, IInitializePotentialDragHandler, ICanvasElement
    {
        public enum Direction { LeftToRight, RightToLeft, BottomToTop, TopToBottom }
        [Serializable] public class ScrollEvent : UnityEvent<float> { }
        [SerializeField] RectTransform m_HandleRect;
        [SerializeField] Direction m_Direction;
        [Range(0f, 1f)] [SerializeField] float m_Value;
        [Range(0f, 1f)] [SerializeField] float m_Size = 0.2f;
        [Range(0, 11)] [SerializeField] int m_NumberOfSteps;
        [SerializeField] ScrollEvent m_OnValueChanged = new ScrollEvent();
        protected Scrollbar() { }
        public Direction direction { get { return m_Direction; } set { m_Direction = value; } }
        public float value { get { float v = m_Value; if (m_NumberOfSteps > 1) v = Mathf.Round(v * (m_NumberOfSteps - 1)) / (m_NumberOfSteps - 1); return v; } set { Set(value); } }
        public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
        public ScrollEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public virtual void Rebuild(CanvasUpdate executing) { }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        void Set(float input) { Set(input, true); }
        protected virtual void Set(float input, bool sendCallback)
        {
            float old = m_Value; m_Value = Mathf.Clamp01(input);
            if (old == value) return;
            if (sendCallback) m_OnValueChanged.Invoke(value);
        }
        /// <summary>
        /// Dragging and pressing change nothing, no handle visuals are updated and there is no
        /// OnMove stepping, unlike Unity's Scrollbar, which does all three.
        /// </summary>
        public virtual void OnBeginDrag(PointerEventData eventData) { }
        public virtual void OnDrag(PointerEventData eventData) { }
        public override void OnPointerDown(PointerEventData eventData) { base.OnPointerDown(eventData); }
        public override void OnPointerUp(PointerEventData eventData) { base.OnPointerUp(eventData); }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { eventData.useDragThreshold = false; }
    }
}
