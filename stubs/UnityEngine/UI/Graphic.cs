// Stands in for the Unity UI package (UnityEngine.UI.Graphic, MaskableGraphic, VertexHelper, canvas update registry): meshes are built, nothing is drawn.
using System;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public enum CanvasUpdate { Prelayout, Layout, PostLayout, PreRender, LatePreRender, MaxUpdateValue }
    public interface ICanvasElement { void Rebuild(CanvasUpdate executing); Transform transform { get; } void LayoutComplete(); void GraphicUpdateComplete(); bool IsDestroyed(); }
    public interface IClippable { GameObject gameObject { get; } void RecalculateClipping(); RectTransform rectTransform { get; } void Cull(Rect clipRect, bool validRect); void SetClipRect(Rect value, bool validRect); }
    public interface IClipper { void PerformClipping(); }
    public interface IMaskable { void RecalculateMasking(); }
    public interface IMaterialModifier { Material GetModifiedMaterial(Material baseMaterial); }
    public interface IMeshModifier { void ModifyMesh(Mesh mesh); void ModifyMesh(VertexHelper verts); }

    public class CanvasUpdateRegistry
    {
        static readonly CanvasUpdateRegistry s_Instance = new CanvasUpdateRegistry();
        readonly List<ICanvasElement> m_Layout = new List<ICanvasElement>(), m_Graphic = new List<ICanvasElement>();
        bool m_PerformingLayout, m_PerformingGraphic;
        protected CanvasUpdateRegistry() { Canvas.willRenderCanvases += PerformUpdate; }
        public static CanvasUpdateRegistry instance { get { return s_Instance; } }
        public static void RegisterCanvasElementForLayoutRebuild(ICanvasElement element) { TryRegisterCanvasElementForLayoutRebuild(element); }
        public static bool TryRegisterCanvasElementForLayoutRebuild(ICanvasElement element) { if (element == null || s_Instance.m_Layout.Contains(element)) return false; s_Instance.m_Layout.Add(element); return true; }
        public static void RegisterCanvasElementForGraphicRebuild(ICanvasElement element) { TryRegisterCanvasElementForGraphicRebuild(element); }
        public static bool TryRegisterCanvasElementForGraphicRebuild(ICanvasElement element) { if (element == null || s_Instance.m_PerformingGraphic || s_Instance.m_Graphic.Contains(element)) return false; s_Instance.m_Graphic.Add(element); return true; }
        public static void UnRegisterCanvasElementForRebuild(ICanvasElement element) { s_Instance.m_Layout.Remove(element); s_Instance.m_Graphic.Remove(element); }
        public static bool IsRebuildingLayout() { return s_Instance.m_PerformingLayout; }
        public static bool IsRebuildingGraphics() { return s_Instance.m_PerformingGraphic; }
        void PerformUpdate()
        {
            m_PerformingLayout = true;
            var layout = m_Layout.ToArray(); m_Layout.Clear();
            for (int i = 0; i <= (int)CanvasUpdate.PostLayout; i++) foreach (var e in layout) if (!e.IsDestroyed()) e.Rebuild((CanvasUpdate)i);
            foreach (var e in layout) e.LayoutComplete();
            m_PerformingLayout = false;
            m_PerformingGraphic = true;
            var graphic = m_Graphic.ToArray(); m_Graphic.Clear();
            for (int i = (int)CanvasUpdate.PreRender; i < (int)CanvasUpdate.MaxUpdateValue; i++) foreach (var e in graphic) if (!e.IsDestroyed()) e.Rebuild((CanvasUpdate)i);
            foreach (var e in graphic) e.GraphicUpdateComplete();
            m_PerformingGraphic = false;
        }
    }

    public class GraphicRegistry
    {
        static readonly GraphicRegistry s_Instance = new GraphicRegistry();
        readonly Dictionary<Canvas, List<Graphic>> m_Graphics = new Dictionary<Canvas, List<Graphic>>();
        public static GraphicRegistry instance { get { return s_Instance; } }
        public static void RegisterGraphicForCanvas(Canvas c, Graphic graphic) { if (c == null) return; List<Graphic> l; if (!s_Instance.m_Graphics.TryGetValue(c, out l)) s_Instance.m_Graphics[c] = l = new List<Graphic>(); if (!l.Contains(graphic)) l.Add(graphic); }
        public static void UnregisterGraphicForCanvas(Canvas c, Graphic graphic) { List<Graphic> l; if (c != null && s_Instance.m_Graphics.TryGetValue(c, out l)) l.Remove(graphic); }
        public static IList<Graphic> GetGraphicsForCanvas(Canvas canvas) { List<Graphic> l; return canvas != null && s_Instance.m_Graphics.TryGetValue(canvas, out l) ? l : new List<Graphic>(); }
    }

    public class VertexHelper : IDisposable
    {
        readonly List<Vector3> m_Positions = new List<Vector3>();
        readonly List<Color32> m_Colors = new List<Color32>();
        readonly List<Vector2> m_Uv0 = new List<Vector2>(), m_Uv1 = new List<Vector2>(), m_Uv2 = new List<Vector2>(), m_Uv3 = new List<Vector2>();
        readonly List<Vector3> m_Normals = new List<Vector3>();
        readonly List<Vector4> m_Tangents = new List<Vector4>();
        readonly List<int> m_Indices = new List<int>();
        public VertexHelper() { }
        public VertexHelper(Mesh m) { foreach (var v in m.vertices) AddVert(v, Color.white, Vector2.zero); m_Indices.AddRange(m.triangles); }
        public void Clear() { m_Positions.Clear(); m_Colors.Clear(); m_Uv0.Clear(); m_Uv1.Clear(); m_Uv2.Clear(); m_Uv3.Clear(); m_Normals.Clear(); m_Tangents.Clear(); m_Indices.Clear(); }
        public int currentVertCount { get { return m_Positions.Count; } }
        public int currentIndexCount { get { return m_Indices.Count; } }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex.position = m_Positions[i]; vertex.color = m_Colors[i]; vertex.uv0 = m_Uv0[i]; vertex.uv1 = m_Uv1[i]; vertex.uv2 = m_Uv2[i]; vertex.uv3 = m_Uv3[i]; vertex.normal = m_Normals[i]; vertex.tangent = m_Tangents[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { m_Positions[i] = vertex.position; m_Colors[i] = vertex.color; m_Uv0[i] = vertex.uv0; m_Uv1[i] = vertex.uv1; m_Uv2[i] = vertex.uv2; m_Uv3[i] = vertex.uv3; m_Normals[i] = vertex.normal; m_Tangents[i] = vertex.tangent; }
        public void FillMesh(Mesh mesh)
        {
            mesh.Clear();
            mesh.SetVertices(m_Positions); mesh.SetColors(m_Colors); mesh.SetUVs(0, m_Uv0); mesh.SetUVs(1, m_Uv1); mesh.SetNormals(m_Normals); mesh.SetTangents(m_Tangents);
            mesh.SetTriangles(m_Indices, 0); mesh.RecalculateBounds();
        }
        public void Dispose() { Clear(); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector3 normal, Vector4 tangent) { AddVert(position, color, uv0, uv1, Vector2.zero, Vector2.zero, normal, tangent); }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0, Vector2 uv1, Vector2 uv2, Vector2 uv3, Vector3 normal, Vector4 tangent)
        {
            m_Positions.Add(position); m_Colors.Add(color); m_Uv0.Add(uv0); m_Uv1.Add(uv1); m_Uv2.Add(uv2); m_Uv3.Add(uv3); m_Normals.Add(normal); m_Tangents.Add(tangent);
        }
        public void AddVert(Vector3 position, Color32 color, Vector2 uv0) { AddVert(position, color, uv0, Vector2.zero, Vector3.back, new Vector4(1, 0, 0, -1)); }
        public void AddVert(UIVertex v) { AddVert(v.position, v.color, v.uv0, v.uv1, v.uv2, v.uv3, v.normal, v.tangent); }
        public void AddTriangle(int idx0, int idx1, int idx2) { m_Indices.Add(idx0); m_Indices.Add(idx1); m_Indices.Add(idx2); }
        public void AddUIVertexQuad(UIVertex[] verts) { int s = currentVertCount; for (int i = 0; i < 4; i++) AddVert(verts[i]); AddTriangle(s, s + 1, s + 2); AddTriangle(s + 2, s + 3, s); }
        public void AddUIVertexStream(List<UIVertex> verts, List<int> indices) { int s = currentVertCount; foreach (var v in verts) AddVert(v); if (indices != null) foreach (var i in indices) m_Indices.Add(s + i); }
        public void AddUIVertexTriangleStream(List<UIVertex> verts) { int s = currentVertCount; foreach (var v in verts) AddVert(v); for (int i = 0; i < verts.Count; i++) m_Indices.Add(s + i); }
        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            foreach (var i in m_Indices) { var v = new UIVertex(); PopulateUIVertex(ref v, i); stream.Add(v); }
        }
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(CanvasRenderer))]
    [RequireComponent(typeof(RectTransform))]
    public abstract class Graphic : UIBehaviour, ICanvasElement
    {
        protected static Material s_DefaultUI;
        protected static Texture2D s_WhiteTexture;
        [NonSerialized] protected static Mesh s_Mesh;
        [NonSerialized] protected static readonly VertexHelper s_VertexHelper = new VertexHelper();
        [SerializeField] protected Material m_Material;
        [SerializeField] Color m_Color = Color.white;
        [SerializeField] bool m_RaycastTarget = true;
        [NonSerialized] protected bool useLegacyMeshGeneration;
        UnityAction m_OnDirtyLayout, m_OnDirtyVerts, m_OnDirtyMaterial;
        Canvas m_Canvas; CanvasRenderer m_CanvasRenderer;

        public static Material defaultGraphicMaterial { get { if (s_DefaultUI == null) s_DefaultUI = Canvas.GetDefaultCanvasMaterial(); return s_DefaultUI; } }
        protected static Mesh workerMesh { get { if (s_Mesh == null) s_Mesh = new Mesh { name = "Shared UI Mesh" }; return s_Mesh; } }
        public virtual Color color { get { return m_Color; } set { if (m_Color == value) return; m_Color = value; SetVerticesDirty(); } }
        public virtual bool raycastTarget { get { return m_RaycastTarget; } set { m_RaycastTarget = value; } }
        public int depth { get { return canvasRenderer.absoluteDepth; } }
        public RectTransform rectTransform { get { return transform as RectTransform; } }
        public Canvas canvas { get { if (m_Canvas == null) m_Canvas = GetComponentInParent<Canvas>(); return m_Canvas; } }
        public CanvasRenderer canvasRenderer { get { if (m_CanvasRenderer == null) m_CanvasRenderer = GetComponent<CanvasRenderer>() ?? gameObject.AddComponent<CanvasRenderer>(); return m_CanvasRenderer; } }
        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }
        public virtual Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { if (m_Material == value) return; m_Material = value; SetMaterialDirty(); } }
        public virtual Material materialForRendering
        {
            get
            {
                var m = material;
                foreach (var c in GetComponents<IMaterialModifier>()) m = c.GetModifiedMaterial(m);
                return m;
            }
        }
        public virtual Texture mainTexture { get { if (s_WhiteTexture == null) s_WhiteTexture = Texture2D.whiteTexture; return s_WhiteTexture; } }

        public virtual void SetAllDirty() { SetLayoutDirty(); SetVerticesDirty(); SetMaterialDirty(); }
        public virtual void SetLayoutDirty() { if (!IsActive()) return; LayoutRebuilder.MarkLayoutForRebuild(rectTransform); if (m_OnDirtyLayout != null) m_OnDirtyLayout(); }
        public virtual void SetVerticesDirty() { if (!IsActive()) return; CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this); if (m_OnDirtyVerts != null) m_OnDirtyVerts(); }
        public virtual void SetMaterialDirty() { if (!IsActive()) return; CanvasUpdateRegistry.RegisterCanvasElementForGraphicRebuild(this); if (m_OnDirtyMaterial != null) m_OnDirtyMaterial(); }
        public void RegisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayout += action; }
        public void UnregisterDirtyLayoutCallback(UnityAction action) { m_OnDirtyLayout -= action; }
        public void RegisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVerts += action; }
        public void UnregisterDirtyVerticesCallback(UnityAction action) { m_OnDirtyVerts -= action; }
        public void RegisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterial += action; }
        public void UnregisterDirtyMaterialCallback(UnityAction action) { m_OnDirtyMaterial -= action; }

        protected override void OnRectTransformDimensionsChange() { if (gameObject.activeInHierarchy) { SetLayoutDirty(); SetVerticesDirty(); } }
        protected override void OnBeforeTransformParentChanged() { GraphicRegistry.UnregisterGraphicForCanvas(canvas, this); }
        protected override void OnTransformParentChanged() { m_Canvas = null; if (!IsActive()) return; GraphicRegistry.RegisterGraphicForCanvas(canvas, this); SetAllDirty(); }
        protected override void OnEnable() { base.OnEnable(); m_Canvas = null; GraphicRegistry.RegisterGraphicForCanvas(canvas, this); SetAllDirty(); }
        protected override void OnDisable() { GraphicRegistry.UnregisterGraphicForCanvas(canvas, this); CanvasUpdateRegistry.UnRegisterCanvasElementForRebuild(this); LayoutRebuilder.MarkLayoutForRebuild(rectTransform); base.OnDisable(); }
        protected override void OnCanvasHierarchyChanged() { m_Canvas = null; }
        protected override void OnDidApplyAnimationProperties() { SetAllDirty(); }

        public virtual void Rebuild(CanvasUpdate update)
        {
            if (update != CanvasUpdate.PreRender) return;
            UpdateGeometry(); UpdateMaterial();
        }
        public virtual void LayoutComplete() { }
        public virtual void GraphicUpdateComplete() { }
        protected virtual void UpdateMaterial() { if (IsActive()) canvasRenderer.SetMaterial(materialForRendering, 0); }
        protected virtual void UpdateGeometry() { DoMeshGeneration(); }
        void DoMeshGeneration()
        {
            if (rectTransform != null && rectTransform.rect.width >= 0 && rectTransform.rect.height >= 0) OnPopulateMesh(s_VertexHelper); else s_VertexHelper.Clear();
            foreach (var c in GetComponents<IMeshModifier>()) { var b = c as Behaviour; if (b == null || b.isActiveAndEnabled) c.ModifyMesh(s_VertexHelper); }
            s_VertexHelper.FillMesh(workerMesh);
            canvasRenderer.SetMesh(workerMesh);
        }
        [Obsolete("Use OnPopulateMesh(VertexHelper vh) instead.", false)]
        protected virtual void OnPopulateMesh(Mesh m) { OnPopulateMesh(s_VertexHelper); s_VertexHelper.FillMesh(m); }
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect(); var v = new Vector4(r.x, r.y, r.x + r.width, r.y + r.height); Color32 c = color;
            vh.Clear();
            vh.AddVert(new Vector3(v.x, v.y), c, new Vector2(0f, 0f)); vh.AddVert(new Vector3(v.x, v.w), c, new Vector2(0f, 1f));
            vh.AddVert(new Vector3(v.z, v.w), c, new Vector2(1f, 1f)); vh.AddVert(new Vector3(v.z, v.y), c, new Vector2(1f, 0f));
            vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
        }
        public virtual void OnCullingChanged() { if (!canvasRenderer.cull) SetVerticesDirty(); }
        public virtual void SetNativeSize() { }
        public virtual bool Raycast(Vector2 sp, Camera eventCamera)
        {
            if (!isActiveAndEnabled) return false;
            for (var t = transform; t != null; t = t.parent)
                foreach (var f in t.GetComponents<ICanvasRaycastFilter>())
                {
                    var g = f as CanvasGroup;
                    if (g != null && !g.enabled) continue;
                    if (!f.IsRaycastLocationValid(sp, eventCamera)) return false;
                    if (g != null && g.ignoreParentGroups) return true;
                }
            return true;
        }
        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }
        public Rect GetPixelAdjustedRect() { return rectTransform != null ? rectTransform.rect : new Rect(); }
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha) { CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, true); }
        public virtual void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            var c = canvasRenderer.GetColor();
            canvasRenderer.SetColor(new Color(useRGB ? targetColor.r : c.r, useRGB ? targetColor.g : c.g, useRGB ? targetColor.b : c.b, useAlpha ? targetColor.a : c.a));
        }
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale) { canvasRenderer.SetAlpha(alpha); }
        void ICanvasElement.Rebuild(CanvasUpdate executing) { Rebuild(executing); }
        Transform ICanvasElement.transform { get { return transform; } }
    }

    public abstract class MaskableGraphic : Graphic, IClippable, IMaskable, IMaterialModifier
    {
        [Serializable] public class CullStateChangedEvent : UnityEvent<bool> { }
        [NonSerialized] protected bool m_ShouldRecalculateStencil = true;
        [NonSerialized] protected Material m_MaskMaterial;
        [NonSerialized] protected int m_StencilValue;
        [NonSerialized] protected bool m_IncludeForMasking;
        [SerializeField] bool m_Maskable = true;
        [SerializeField] CullStateChangedEvent m_OnCullStateChanged = new CullStateChangedEvent();
        public CullStateChangedEvent onCullStateChanged { get { return m_OnCullStateChanged; } set { m_OnCullStateChanged = value; } }
        public bool maskable { get { return m_Maskable; } set { if (value == m_Maskable) return; m_Maskable = value; m_ShouldRecalculateStencil = true; SetMaterialDirty(); } }
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
        public virtual void Cull(Rect clipRect, bool validRect)
        {
            bool cull = !validRect || !clipRect.Overlaps(rootCanvasRect);
            if (canvasRenderer.cull != cull) { canvasRenderer.cull = cull; m_OnCullStateChanged.Invoke(cull); OnCullingChanged(); }
        }
        Rect rootCanvasRect { get { var c = new Vector3[4]; rectTransform.GetWorldCorners(c); return new Rect(c[0].x, c[0].y, c[2].x - c[0].x, c[2].y - c[0].y); } }
        public virtual void SetClipRect(Rect clipRect, bool validRect) { if (validRect) canvasRenderer.EnableRectClipping(clipRect); else canvasRenderer.DisableRectClipping(); }
        public virtual void RecalculateClipping() { }
        public virtual void RecalculateMasking() { m_ShouldRecalculateStencil = true; SetMaterialDirty(); }
        [Obsolete("Not used anymore.", true)] public virtual void ParentMaskStateChanged() { }
        protected override void OnEnable() { base.OnEnable(); m_ShouldRecalculateStencil = true; }
        protected override void OnDisable() { base.OnDisable(); m_ShouldRecalculateStencil = true; }
        protected override void OnTransformParentChanged() { base.OnTransformParentChanged(); m_ShouldRecalculateStencil = true; }
        protected override void OnCanvasHierarchyChanged() { base.OnCanvasHierarchyChanged(); m_ShouldRecalculateStencil = true; }
    }
}
