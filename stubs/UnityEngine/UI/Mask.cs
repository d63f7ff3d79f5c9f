// Stands in for the Unity UI package (UnityEngine.UI.Mask, RectMask2D, MaskUtilities, StencilMaterial, ClipperRegistry, Clipping).
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;

namespace UnityEngine.UI
{
    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public class Mask : UIBehaviour, ICanvasRaycastFilter, IMaterialModifier
    {
        [SerializeField] bool m_ShowMaskGraphic = true;
        Graphic m_Graphic;
        protected Mask() { }
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        public bool showMaskGraphic { get { return m_ShowMaskGraphic; } set { if (m_ShowMaskGraphic == value) return; m_ShowMaskGraphic = value; if (graphic != null) graphic.SetMaterialDirty(); } }
        public Graphic graphic { get { return m_Graphic ?? (m_Graphic = GetComponent<Graphic>()); } }
        public virtual bool MaskEnabled() { return IsActive() && graphic != null; }
        [Obsolete] public virtual void OnSiblingGraphicEnabledDisabled() { }
        protected override void OnEnable() { base.OnEnable(); if (graphic != null) graphic.SetMaterialDirty(); MaskUtilities.NotifyStencilStateChanged(this); }
        protected override void OnDisable() { base.OnDisable(); if (graphic != null) graphic.SetMaterialDirty(); MaskUtilities.NotifyStencilStateChanged(this); }
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera); }
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public class RectMask2D : UIBehaviour, IClipper, ICanvasRaycastFilter
    {
        readonly HashSet<IClippable> m_ClipTargets = new HashSet<IClippable>();
        protected RectMask2D() { }
        public Rect canvasRect { get { var c = new Vector3[4]; rectTransform.GetWorldCorners(c); return new Rect(c[0].x, c[0].y, c[2].x - c[0].x, c[2].y - c[0].y); } }
        public RectTransform rectTransform { get { return (RectTransform)transform; } }
        protected override void OnEnable() { base.OnEnable(); ClipperRegistry.Register(this); MaskUtilities.Notify2DMaskStateChanged(this); }
        protected override void OnDisable() { base.OnDisable(); m_ClipTargets.Clear(); ClipperRegistry.Unregister(this); MaskUtilities.Notify2DMaskStateChanged(this); }
        public virtual bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return !isActiveAndEnabled || RectTransformUtility.RectangleContainsScreenPoint(rectTransform, sp, eventCamera); }
        public virtual void PerformClipping() { var r = canvasRect; foreach (var c in m_ClipTargets) { c.SetClipRect(r, true); c.Cull(r, true); } }
        public void AddClippable(IClippable clippable) { if (clippable != null) m_ClipTargets.Add(clippable); }
        public void RemoveClippable(IClippable clippable) { if (clippable != null) { clippable.SetClipRect(new Rect(), false); m_ClipTargets.Remove(clippable); } }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); }
        protected override void OnCanvasHierarchyChanged() { base.OnCanvasHierarchyChanged(); }
    }

    public class ClipperRegistry
    {
        static readonly ClipperRegistry s_Instance = new ClipperRegistry();
        readonly List<IClipper> m_Clippers = new List<IClipper>();
        public static ClipperRegistry instance { get { return s_Instance; } }
        public void Cull() { foreach (var c in m_Clippers.ToArray()) c.PerformClipping(); }
        public static void Register(IClipper c) { if (c != null && !s_Instance.m_Clippers.Contains(c)) s_Instance.m_Clippers.Add(c); }
        public static void Unregister(IClipper c) { s_Instance.m_Clippers.Remove(c); }
    }

    public static class Clipping
    {
        public static Rect FindCullAndClipWorldRect(List<RectMask2D> rectMaskParents, out bool validRect)
        {
            validRect = rectMaskParents.Count > 0;
            if (!validRect) return new Rect();
            var r = rectMaskParents[0].canvasRect;
            foreach (var m in rectMaskParents) { var o = m.canvasRect; r = Rect.MinMaxRect(Mathf.Max(r.xMin, o.xMin), Mathf.Max(r.yMin, o.yMin), Mathf.Min(r.xMax, o.xMax), Mathf.Min(r.yMax, o.yMax)); }
            validRect = r.width > 0 && r.height > 0;
            return r;
        }
    }

    public class MaskUtilities
    {
        public static void Notify2DMaskStateChanged(Component mask) { foreach (var c in mask.GetComponentsInChildren<IClippable>()) c.RecalculateClipping(); }
        public static void NotifyStencilStateChanged(Component mask) { foreach (var c in mask.GetComponentsInChildren<IMaskable>()) c.RecalculateMasking(); }
        public static Transform FindRootSortOverrideCanvas(Transform start)
        {
            Canvas found = null;
            for (var t = start; t != null; t = t.parent) { var c = t.GetComponent<Canvas>(); if (c != null) { found = c; if (c.overrideSorting) break; } }
            return found != null ? found.transform : null;
        }
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0; if (transform == stopAfter) return 0;
            for (var t = transform.parent; t != null; t = t.parent) { var m = t.GetComponent<Mask>(); if (m != null && m.MaskEnabled()) depth++; if (t == stopAfter) break; }
            return depth;
        }
        public static bool IsDescendantOrSelf(Transform father, Transform child) { return child != null && father != null && child.IsChildOf(father); }
        public static RectMask2D GetRectMaskForClippable(IClippable clippable) { return clippable.rectTransform.GetComponentInParent<RectMask2D>(); }
        public static void GetRectMasksForClip(RectMask2D clipper, List<RectMask2D> masks) { masks.Clear(); masks.AddRange(clipper.transform.GetComponentsInParent<RectMask2D>(false)); }
    }

    public static class StencilMaterial
    {
        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask) { return Add(baseMat, stencilID, operation, compareFunction, colorWriteMask, 255, 255); }
        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask, int readMask, int writeMask)
        {
            if (baseMat == null) return null;
            var m = new Material(baseMat) { name = "Stencil Id:" + stencilID + ", Op:" + operation + ", Comp:" + compareFunction + " " + baseMat.name };
            m.SetInt("_Stencil", stencilID); m.SetInt("_StencilOp", (int)operation); m.SetInt("_StencilComp", (int)compareFunction); m.SetInt("_ColorMask", (int)colorWriteMask);
            return m;
        }
        public static void Remove(Material customMat) { }
        public static void ClearAll() { }
    }
}
