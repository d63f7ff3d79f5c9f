// Stands in for the Unity UI package (UnityEngine.UI.ScrollRect): content placement and normalized position computed for real, no inertia.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public interface ILayoutController { void SetLayoutHorizontal(); void SetLayoutVertical(); }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutSelfController : ILayoutController { }
    public interface ILayoutIgnorer { bool ignoreLayout { get; } }

    [SelectionBase]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IInitializePotentialDragHandler, IBeginDragHandler, IEndDragHandler, IDragHandler, IScrollHandler, ICanvasElement, ILayoutElement, ILayoutGroup
    {
        public enum MovementType { Unrestricted, Elastic, Clamped }
        public enum ScrollbarVisibility { Permanent, AutoHide, AutoHideAndExpandViewport }
        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }
        [SerializeField] RectTransform m_Content, m_Viewport;
        [SerializeField] bool m_Horizontal = true, m_Vertical = true, m_Inertia = true;
        [SerializeField] MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] float m_Elasticity = 0.1f, m_DecelerationRate = 0.135f, m_ScrollSensitivity = 1f, m_HorizontalScrollbarSpacing, m_VerticalScrollbarSpacing;
        [SerializeField] Scrollbar m_HorizontalScrollbar, m_VerticalScrollbar;
        [SerializeField] ScrollbarVisibility m_HorizontalScrollbarVisibility, m_VerticalScrollbarVisibility;
        [SerializeField] ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        protected Vector2 m_ContentStartPosition = Vector2.zero;
        protected Bounds m_ContentBounds, m_ViewBounds;
        Vector2 m_Velocity, m_PointerStartLocalCursor;
        bool m_Dragging;
        protected ScrollRect() { }

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public bool horizontal { get { return m_Horizontal; } set { m_Horizontal = value; } }
        public bool vertical { get { return m_Vertical; } set { m_Vertical = value; } }
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public float elasticity { get { return m_Elasticity; } set { m_Elasticity = value; } }
        public bool inertia { get { return m_Inertia; } set { m_Inertia = value; } }
        public float decelerationRate { get { return m_DecelerationRate; } set { m_DecelerationRate = value; } }
        public float scrollSensitivity { get { return m_ScrollSensitivity; } set { m_ScrollSensitivity = value; } }
        public Scrollbar horizontalScrollbar { get { return m_HorizontalScrollbar; } set { if (m_HorizontalScrollbar != null) m_HorizontalScrollbar.onValueChanged.RemoveListener(SetHorizontalNormalizedPosition); m_HorizontalScrollbar = value; if (value != null) value.onValueChanged.AddListener(SetHorizontalNormalizedPosition); SetDirtyCaching(); } }
        public Scrollbar verticalScrollbar { get { return m_VerticalScrollbar; } set { if (m_VerticalScrollbar != null) m_VerticalScrollbar.onValueChanged.RemoveListener(SetVerticalNormalizedPosition); m_VerticalScrollbar = value; if (value != null) value.onValueChanged.AddListener(SetVerticalNormalizedPosition); SetDirtyCaching(); } }
        public ScrollbarVisibility horizontalScrollbarVisibility { get { return m_HorizontalScrollbarVisibility; } set { m_HorizontalScrollbarVisibility = value; SetDirtyCaching(); } }
        public ScrollbarVisibility verticalScrollbarVisibility { get { return m_VerticalScrollbarVisibility; } set { m_VerticalScrollbarVisibility = value; SetDirtyCaching(); } }
        public float horizontalScrollbarSpacing { get { return m_HorizontalScrollbarSpacing; } set { m_HorizontalScrollbarSpacing = value; SetDirty(); } }
        public float verticalScrollbarSpacing { get { return m_VerticalScrollbarSpacing; } set { m_VerticalScrollbarSpacing = value; SetDirty(); } }
        void SetHorizontalNormalizedPosition(float value) { SetNormalizedPosition(value, 0); }
        void SetVerticalNormalizedPosition(float value) { SetNormalizedPosition(value, 1); }
        public RectTransform viewport { get { return m_Viewport; } set { m_Viewport = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        protected RectTransform viewRect { get { return m_Viewport != null ? m_Viewport : (RectTransform)transform; } }
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }
        protected RectTransform rectTransform { get { return (RectTransform)transform; } }

        /// <summary>
        /// At PostLayout this only refreshes the bounds; Unity also updates scrollbar visibility
        /// and scrollbar values here, which this stub never does.
        /// </summary>
        public virtual void Rebuild(CanvasUpdate executing) { if (executing == CanvasUpdate.PostLayout) { UpdateBounds(); UpdatePrevData(); } }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected override void OnEnable() { base.OnEnable(); CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this); }
        protected override void OnDisable() { CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this); m_Velocity = Vector2.zero; base.OnDisable(); }
        public override bool IsActive() { return base.IsActive() && m_Content != null; }
        public virtual void StopMovement() { m_Velocity = Vector2.zero; }
        public virtual void OnScroll(PointerEventData data)
        {
            if (!IsActive()) return;
            UpdateBounds();
            var delta = data.scrollDelta; delta.y *= -1;
            if (vertical && !horizontal) { if (Mathf.Abs(delta.x) > Mathf.Abs(delta.y)) delta.y = delta.x; delta.x = 0; }
            if (horizontal && !vertical) { if (Mathf.Abs(delta.y) > Mathf.Abs(delta.x)) delta.x = delta.y; delta.y = 0; }
            // Wheel scrolling gets no Clamped correction here, unlike Unity, which offsets the
            // position back inside the view when movementType is Clamped.
            SetContentAnchoredPosition(m_Content.anchoredPosition + delta * m_ScrollSensitivity);
        }
        public virtual void OnInitializePotentialDrag(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) m_Velocity = Vector2.zero; }
        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            UpdateBounds(); m_PointerStartLocalCursor = eventData.position; m_ContentStartPosition = m_Content.anchoredPosition; m_Dragging = true;
        }
        public virtual void OnEndDrag(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) m_Dragging = false; }
        public virtual void OnDrag(PointerEventData eventData)
        {
            if (!m_Dragging || eventData.button != PointerEventData.InputButton.Left || !IsActive()) return;
            UpdateBounds();
            var pos = m_ContentStartPosition + (eventData.position - m_PointerStartLocalCursor);
            // Elastic gets no rubber-band resistance here and acts like Unrestricted while
            // dragging; the delta is also in screen pixels, whereas Unity first converts the
            // pointer into the view's local space.
            if (m_MovementType == MovementType.Clamped) pos += (Vector2)CalculateOffset(pos - m_Content.anchoredPosition);
            SetContentAnchoredPosition(pos);
        }
        protected virtual void SetContentAnchoredPosition(Vector2 position)
        {
            if (!m_Horizontal) position.x = m_Content.anchoredPosition.x;
            if (!m_Vertical) position.y = m_Content.anchoredPosition.y;
            // onValueChanged fires at once here, whereas Unity raises it from LateUpdate after it
            // sees that the bounds have changed.
            if (position != m_Content.anchoredPosition) { m_Content.anchoredPosition = position; UpdateBounds(); m_OnValueChanged.Invoke(normalizedPosition); }
        }
        /// <summary>
        /// No inertia, deceleration or elastic return runs here, unlike Unity's LateUpdate, so
        /// velocity never moves the content.
        /// </summary>
        protected virtual void LateUpdate() { if (m_Content == null) return; UpdateBounds(); UpdatePrevData(); }
        protected void UpdatePrevData() { }
        public Vector2 normalizedPosition { get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); } set { SetNormalizedPosition(value.x, 0); SetNormalizedPosition(value.y, 1); } }
        public float horizontalNormalizedPosition
        {
            get { UpdateBounds(); if (m_ContentBounds.size.x <= m_ViewBounds.size.x || Mathf.Approximately(m_ContentBounds.size.x, m_ViewBounds.size.x)) return m_ViewBounds.min.x > m_ContentBounds.min.x ? 1 : 0; return (m_ViewBounds.min.x - m_ContentBounds.min.x) / (m_ContentBounds.size.x - m_ViewBounds.size.x); }
            set { SetNormalizedPosition(value, 0); }
        }
        public float verticalNormalizedPosition
        {
            get { UpdateBounds(); if (m_ContentBounds.size.y <= m_ViewBounds.size.y || Mathf.Approximately(m_ContentBounds.size.y, m_ViewBounds.size.y)) return m_ViewBounds.min.y > m_ContentBounds.min.y ? 1 : 0; return (m_ViewBounds.min.y - m_ContentBounds.min.y) / (m_ContentBounds.size.y - m_ViewBounds.size.y); }
            set { SetNormalizedPosition(value, 1); }
        }
        protected virtual void SetNormalizedPosition(float value, int axis)
        {
            if (m_Content == null) return;
            UpdateBounds();
            float hidden = m_ContentBounds.size[axis] - m_ViewBounds.size[axis];
            float contentBoundsMinPosition = m_ViewBounds.min[axis] - value * hidden;
            float newLocal = m_Content.localPosition[axis] + contentBoundsMinPosition - m_ContentBounds.min[axis];
            var lp = m_Content.localPosition;
            // As in SetContentAnchoredPosition, the event fires synchronously here, which Unity's
            // SetNormalizedPosition does not do.
            if (Mathf.Abs(lp[axis] - newLocal) > 0.01f) { lp[axis] = newLocal; m_Content.localPosition = lp; m_Velocity[axis] = 0; UpdateBounds(); m_OnValueChanged.Invoke(normalizedPosition); }
        }
        protected void UpdateBounds()
        {
            var vr = viewRect.rect;
            m_ViewBounds = new Bounds(vr.center, vr.size);
            m_ContentBounds = GetBounds();
        }
        Bounds GetBounds()
        {
            if (m_Content == null) return new Bounds();
            var corners = new Vector3[4]; m_Content.GetWorldCorners(corners);
            var toLocal = viewRect.worldToLocalMatrix;
            var b = new Bounds(toLocal.MultiplyPoint3x4(corners[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) b.Encapsulate(toLocal.MultiplyPoint3x4(corners[i]));
            return b;
        }
        Vector2 CalculateOffset(Vector2 delta)
        {
            var offset = Vector2.zero; var min = m_ContentBounds.min + (Vector3)delta; var max = m_ContentBounds.max + (Vector3)delta;
            if (m_Horizontal) { if (min.x > m_ViewBounds.min.x) offset.x = m_ViewBounds.min.x - min.x; else if (max.x < m_ViewBounds.max.x) offset.x = m_ViewBounds.max.x - max.x; }
            if (m_Vertical) { if (max.y < m_ViewBounds.max.y) offset.y = m_ViewBounds.max.y - max.y; else if (min.y > m_ViewBounds.min.y) offset.y = m_ViewBounds.min.y - min.y; }
            return offset;
        }
        protected void SetDirty() { if (IsActive()) LayoutRebuilder.MarkLayoutForRebuild(rectTransform); }
        protected void SetDirtyCaching() { if (IsActive()) { CanvasUpdateRegistry.RegisterCanvasElementForLayoutRebuild(this); LayoutRebuilder.MarkLayoutForRebuild(rectTransform); } }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return -1; } }
        public virtual float preferredWidth { get { return -1; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return -1; } }
        public virtual float preferredHeight { get { return -1; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return -1; } }
        public virtual void SetLayoutHorizontal() { }
        /// <summary>
        /// Unity's layout passes also size the viewport around auto-hiding scrollbars; this stub
        /// only refreshes bounds and ignores the spacing and visibility settings.
        /// </summary>
        public virtual void SetLayoutVertical() { UpdateBounds(); }
        protected override void OnRectTransformDimensionsChange() { SetDirty(); }
    }
}
