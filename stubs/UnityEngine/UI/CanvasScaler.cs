// Stands in for the Unity UI package (UnityEngine.UI.CanvasScaler, GraphicRaycaster): scale factor computed for real; raycasts test graphics' rectangles.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(Canvas))]
    [ExecuteInEditMode]
    [DisallowMultipleComponent]
    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize, ScaleWithScreenSize, ConstantPhysicalSize }
        public enum ScreenMatchMode { MatchWidthOrHeight, Expand, Shrink }
        public enum Unit { Centimeters, Millimeters, Inches, Points, Picas }
        [SerializeField] ScaleMode m_UiScaleMode;
        [SerializeField] protected float m_ReferencePixelsPerUnit = 100, m_ScaleFactor = 1, m_MatchWidthOrHeight, m_FallbackScreenDPI = 96, m_DefaultSpriteDPI = 96, m_DynamicPixelsPerUnit = 1;
        [SerializeField] protected Vector2 m_ReferenceResolution = new Vector2(800, 600);
        [SerializeField] protected ScreenMatchMode m_ScreenMatchMode;
        [SerializeField] protected Unit m_PhysicalUnit = Unit.Points;
        Canvas m_Canvas;
        protected CanvasScaler() { }
        public float scaleFactor { get { return m_ScaleFactor; } set { m_ScaleFactor = Mathf.Max(0.01f, value); } }
        public Vector2 referenceResolution { get { return m_ReferenceResolution; } set { m_ReferenceResolution = value; } }
        public float matchWidthOrHeight { get { return m_MatchWidthOrHeight; } set { m_MatchWidthOrHeight = value; } }
        public float dynamicPixelsPerUnit { get { return m_DynamicPixelsPerUnit; } set { m_DynamicPixelsPerUnit = value; } }
        protected override void OnEnable() { base.OnEnable(); m_Canvas = GetComponent<Canvas>(); Handle(); }
        protected override void OnDisable() { SetScaleFactor(1); SetReferencePixelsPerUnit(100); base.OnDisable(); }
        protected virtual void Update() { Handle(); }
        protected virtual void Handle()
        {
            if (m_Canvas == null || !m_Canvas.isRootCanvas) return;
            if (m_Canvas.renderMode == RenderMode.WorldSpace) { SetScaleFactor(m_DynamicPixelsPerUnit); SetReferencePixelsPerUnit(m_ReferencePixelsPerUnit); return; }
            switch (m_UiScaleMode)
            {
                case ScaleMode.ConstantPixelSize: HandleConstantPixelSize(); break;
                case ScaleMode.ScaleWithScreenSize: HandleScaleWithScreenSize(); break;
                case ScaleMode.ConstantPhysicalSize: HandleConstantPhysicalSize(); break;
            }
        }
        protected virtual void HandleConstantPixelSize() { SetScaleFactor(m_ScaleFactor); SetReferencePixelsPerUnit(m_ReferencePixelsPerUnit); }
        protected virtual void HandleScaleWithScreenSize()
        {
            var screen = new Vector2(Screen.width, Screen.height); float s;
            switch (m_ScreenMatchMode)
            {
                case ScreenMatchMode.Expand: s = Mathf.Min(screen.x / m_ReferenceResolution.x, screen.y / m_ReferenceResolution.y); break;
                case ScreenMatchMode.Shrink: s = Mathf.Max(screen.x / m_ReferenceResolution.x, screen.y / m_ReferenceResolution.y); break;
                default:
                    float lw = Mathf.Log(screen.x / m_ReferenceResolution.x, 2), lh = Mathf.Log(screen.y / m_ReferenceResolution.y, 2);
                    s = Mathf.Pow(2, Mathf.Lerp(lw, lh, m_MatchWidthOrHeight)); break;
            }
            SetScaleFactor(s); SetReferencePixelsPerUnit(m_ReferencePixelsPerUnit);
        }
        /// <summary>
        /// The stub always divides by 72, which treats every unit as Points and ignores
        /// m_PhysicalUnit. Unity converts using the chosen unit, so Centimeters, Millimeters,
        /// Inches or Picas give a different scale here than they would there.
        /// </summary>
        protected virtual void HandleConstantPhysicalSize() { SetScaleFactor((Screen.dpi == 0 ? m_FallbackScreenDPI : Screen.dpi) / 72f); SetReferencePixelsPerUnit(m_ReferencePixelsPerUnit * 72f / m_DefaultSpriteDPI); }
        protected void SetScaleFactor(float scaleFactor) { if (m_Canvas != null) m_Canvas.scaleFactor = scaleFactor; }
        protected void SetReferencePixelsPerUnit(float referencePixelsPerUnit) { if (m_Canvas != null) m_Canvas.referencePixelsPerUnit = referencePixelsPerUnit; }
    }

    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {
        public enum BlockingObjects { None, TwoD, ThreeD, All }
        [SerializeField] bool m_IgnoreReversedGraphics = true;
        [SerializeField] BlockingObjects m_BlockingObjects = BlockingObjects.None;
        [SerializeField] protected LayerMask m_BlockingMask = -1;
        Canvas m_Canvas;
        protected GraphicRaycaster() { }
        public override int sortOrderPriority { get { return canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.sortingOrder : base.sortOrderPriority; } }
        public override int renderOrderPriority { get { return canvas.renderMode == RenderMode.ScreenSpaceOverlay ? canvas.rootCanvas.renderOrder : base.renderOrderPriority; } }
        public bool ignoreReversedGraphics { get { return m_IgnoreReversedGraphics; } set { m_IgnoreReversedGraphics = value; } }
        public BlockingObjects blockingObjects { get { return m_BlockingObjects; } set { m_BlockingObjects = value; } }
        Canvas canvas { get { return m_Canvas ?? (m_Canvas = GetComponent<Canvas>()); } }
        public override Camera eventCamera { get { return canvas.renderMode == RenderMode.ScreenSpaceOverlay || canvas.renderMode == RenderMode.ScreenSpaceCamera && canvas.worldCamera == null ? null : canvas.worldCamera ?? Camera.main; } }
        /// <summary>
        /// Hits are returned in reverse registry order rather than sorted by depth, and the
        /// distance is always 0. The stub also ignores m_IgnoreReversedGraphics, m_BlockingObjects
        /// and m_BlockingMask. Unity sorts hits by depth, can drop graphics facing away from the
        /// camera, and can block hits with 2D or 3D colliders.
        /// </summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList)
        {
            if (canvas == null) return;
            var hits = new List<Graphic>();
            foreach (var g in GraphicRegistry.GetGraphicsForCanvas(canvas))
            {
                if (g == null || !g.raycastTarget || !g.isActiveAndEnabled || g.depth == -1) continue;
                if (!RectTransformUtility.RectangleContainsScreenPoint(g.rectTransform, eventData.position, eventCamera)) continue;
                if (g.Raycast(eventData.position, eventCamera)) hits.Add(g);
            }
            hits.Reverse();
            foreach (var g in hits)
                resultAppendList.Add(new RaycastResult { gameObject = g.gameObject, module = this, distance = 0, screenPosition = eventData.position, index = resultAppendList.Count, depth = g.depth, sortingLayer = canvas.sortingLayerID, sortingOrder = canvas.sortingOrder });
        }
    }
}
