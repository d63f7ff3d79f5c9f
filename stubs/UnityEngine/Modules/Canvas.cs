// Stands in for the Unity engine (UI module: Canvas, CanvasGroup, CanvasRenderer, UIVertex, RectTransformUtility, TextGenerator).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum AdditionalCanvasShaderChannels { None = 0, TexCoord1 = 1, TexCoord2 = 2, TexCoord3 = 4, Normal = 8, Tangent = 16 }

    public sealed class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();
        public static event WillRenderCanvases willRenderCanvases;
        public RenderMode renderMode { get; set; }
        public Camera worldCamera { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        /// <summary>
        /// renderOrder is always 0 here, whereas Unity reports the canvas's place in its render
        /// order.
        /// </summary>
        public int renderOrder { get { return 0; } }
        public bool isRootCanvas { get { var p = transform.parent; return p == null || p.GetComponentInParent<Canvas>() == null; } }
        public Canvas rootCanvas { get { Canvas r = this; for (var t = transform.parent; t != null; t = t.parent) { var c = t.GetComponent<Canvas>(); if (c != null) r = c; } return r; } }
        public Rect pixelRect { get { return new Rect(0, 0, Screen.width, Screen.height); } }
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }
        public static void ForceUpdateCanvases() { if (willRenderCanvases != null) willRenderCanvases(); }
        /// <summary>
        /// Each call builds a new material from a shader found by name, whereas Unity returns its
        /// shared built-in default material.
        /// </summary>
        public static Material GetDefaultCanvasMaterial() { return new Material(Shader.Find("UI/Default")); }
        public static Material GetETC1SupportedCanvasMaterial() { return new Material(Shader.Find("UI/DefaultETC1")); }
    }

    public interface ICanvasRaycastFilter { bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera); }

    public sealed class CanvasGroup : Behaviour, ICanvasRaycastFilter
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) { return blocksRaycasts; }
    }

    public sealed class CanvasRenderer : Component
    {
        Color m_Color = Color.white; float m_Alpha = 1f;
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        public int absoluteDepth { get { return 0; } }
        public bool cullTransparentMesh { get; set; }
        public bool hasRectClipping { get; private set; }
        public bool cull { get; set; }
        public void SetColor(Color color) { m_Color = color; }
        public Color GetColor() { return m_Color; }
        public void SetAlpha(float alpha) { m_Alpha = alpha; }
        public void EnableRectClipping(Rect rect) { hasRectClipping = true; }
        public void DisableRectClipping() { hasRectClipping = false; }
        /// <summary>
        /// Materials and textures set here are dropped, so GetMaterial gives null, unlike Unity,
        /// which returns the material that was set.
        /// </summary>
        public void SetMaterial(Material material, int index) { }
        public void SetMaterial(Material material, Texture texture) { }
        public Material GetMaterial() { return null; }
        public Material GetMaterial(int index) { return null; }
        public void SetTexture(Texture texture) { }
        public void SetMesh(Mesh mesh) { }
        public void Clear() { m_Verts.Clear(); }
        public void SetVertices(List<UIVertex> vertices) { m_Verts.Clear(); m_Verts.AddRange(vertices); }
        public void SetVertices(UIVertex[] vertices, int size) { m_Verts.Clear(); for (int i = 0; i < size; i++) m_Verts.Add(vertices[i]); }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Color32 color;
        public Vector2 uv0;
        public Vector2 uv1;
        public Vector2 uv2;
        public Vector2 uv3;
        public static UIVertex simpleVert = new UIVertex { color = new Color32(255, 255, 255, 255), normal = Vector3.back, tangent = new Vector4(1, 0, 0, -1) };
    }

    [Flags]
    public enum DrivenTransformProperties { None = 0, All = -1, AnchoredPositionX = 2, AnchoredPositionY = 4, AnchoredPositionZ = 8, Rotation = 16, ScaleX = 32, ScaleY = 64, ScaleZ = 128, AnchorMinX = 256, AnchorMinY = 512, AnchorMaxX = 1024, AnchorMaxY = 2048, SizeDeltaX = 4096, SizeDeltaY = 8192, PivotX = 16384, PivotY = 32768, AnchoredPosition = 6, AnchoredPosition3D = 14, Scale = 224, AnchorMin = 768, AnchorMax = 3072, Anchors = 3840, SizeDelta = 12288, Pivot = 49152 }

    public struct DrivenRectTransformTracker
    {
        public void Add(Object driver, RectTransform rectTransform, DrivenTransformProperties drivenProperties) { }
        public void Clear() { }
    }

    public sealed class RectTransformUtility
    {
        public static void FlipLayoutOnAxis(RectTransform rect, int axis, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive) for (int i = 0; i < rect.childCount; i++) FlipLayoutOnAxis(rect.GetChild(i) as RectTransform, axis, false, true);
            var p = rect.pivot; p[axis] = 1f - p[axis]; rect.pivot = p;
            if (keepPositioning) return;
            var ap = rect.anchoredPosition; ap[axis] = -ap[axis]; rect.anchoredPosition = ap;
            Vector2 mn = rect.anchorMin, mx = rect.anchorMax; float t = mn[axis]; mn[axis] = 1f - mx[axis]; mx[axis] = 1f - t; rect.anchorMin = mn; rect.anchorMax = mx;
        }
        public static void FlipLayoutAxes(RectTransform rect, bool keepPositioning, bool recursive)
        {
            if (rect == null) return;
            if (recursive) for (int i = 0; i < rect.childCount; i++) FlipLayoutAxes(rect.GetChild(i) as RectTransform, false, true);
            rect.pivot = Swap(rect.pivot); rect.sizeDelta = Swap(rect.sizeDelta);
            if (keepPositioning) return;
            rect.anchoredPosition = Swap(rect.anchoredPosition); rect.anchorMin = Swap(rect.anchorMin); rect.anchorMax = Swap(rect.anchorMax);
        }
        static Vector2 Swap(Vector2 v) { return new Vector2(v.y, v.x); }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 local;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out local) && rect.rect.Contains(local);
        }
        public static bool ScreenPointToWorldPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector3 worldPoint)
        {
            worldPoint = Vector2.zero;
            var ray = ScreenPointToRay(cam, screenPoint);
            var plane = new Plane(rect.rotation * Vector3.back, rect.position);
            float d;
            if (!plane.Raycast(ray, out d) && cam != null) return false;
            // With no camera this always returns true, with the screen point placed at the rect's
            // depth, whereas Unity intersects the ray with the rect's plane, which differs for a
            // rotated rect.
            worldPoint = cam == null ? new Vector3(screenPoint.x, screenPoint.y, rect.position.z) : ray.GetPoint(d);
            return true;
        }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 w;
            if (!ScreenPointToWorldPointInRectangle(rect, screenPoint, cam, out w)) return false;
            localPoint = rect.InverseTransformPoint(w);
            return true;
        }
        public static Ray ScreenPointToRay(Camera cam, Vector2 screenPos) { return cam != null ? cam.ScreenPointToRay(screenPos) : new Ray(new Vector3(screenPos.x, screenPos.y, -100f), Vector3.forward); }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint) { return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint); }
        public static Bounds CalculateRelativeRectTransformBounds(Transform root, Transform child)
        {
            // Only the child's own four corners are measured; Unity's version also encloses every
            // RectTransform below the child.
            var rt = child as RectTransform; if (rt == null) return new Bounds();
            var c = new Vector3[4]; rt.GetWorldCorners(c);
            var b = new Bounds(root.InverseTransformPoint(c[0]), Vector3.zero);
            for (int i = 1; i < 4; i++) b.Encapsulate(root.InverseTransformPoint(c[i]));
            return b;
        }
        public static Bounds CalculateRelativeRectTransformBounds(Transform trans) { return CalculateRelativeRectTransformBounds(trans, trans); }
    }

    public struct UICharInfo { public Vector2 cursorPos; public float charWidth; }
    public struct UILineInfo { public int startCharIdx; public int height; public float topY; public float leading; }

    public struct TextGenerationSettings
    {
        public Font font; public Color color; public int fontSize; public float lineSpacing; public bool richText; public float scaleFactor; public FontStyle fontStyle; public TextAnchor textAnchor; public bool alignByGeometry; public bool resizeTextForBestFit; public int resizeTextMinSize; public int resizeTextMaxSize; public bool updateBounds; public VerticalWrapMode verticalOverflow; public HorizontalWrapMode horizontalOverflow; public Vector2 generationExtents; public Vector2 pivot; public bool generateOutOfBounds;
    }

    public sealed class TextGenerator : IDisposable
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<UICharInfo> m_Chars = new List<UICharInfo>();
        readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        public TextGenerator() { }
        public TextGenerator(int initialCapacity) { }
        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UICharInfo> characters { get { return m_Chars; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public int vertexCount { get { return m_Verts.Count; } }
        public int characterCount { get { return m_Chars.Count; } }
        public int lineCount { get { return m_Lines.Count; } }
        public int fontSizeUsedForBestFit { get; private set; }
        public Rect rectExtents { get; private set; }
        public void Invalidate() { m_Verts.Clear(); m_Chars.Clear(); m_Lines.Clear(); }
        public void Dispose() { Invalidate(); }
        /// <summary>
        /// Glyph advance ignores the font: half the size for ASCII and the full size otherwise, so
        /// "Hi" at size 20 gives 10 + 10 = 20, and a missing fontSize becomes 14; Unity measures
        /// real glyphs.
        /// </summary>
        static float Advance(char c, int size) { return c < 128 ? size * 0.5f : size; }
        // Rich-text tags take no room (their characters still get empty quads, as the engine's older generator gave).
        static bool[] Tags(string s, bool rich)
        {
            var t = new bool[s.Length];
            if (rich) foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(s, "</?(b|i|color|size|material)\\b[^>]*>"))
                for (int k = m.Index; k < m.Index + m.Length; k++) t[k] = true;
            return t;
        }
        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            float max = 0f, line = 0f; int size = settings.fontSize > 0 ? settings.fontSize : 14;
            str = str ?? ""; var tag = Tags(str, settings.richText);
            for (int i = 0; i < str.Length; i++) { char c = str[i]; if (c == '\n') { max = Mathf.Max(max, line); line = 0f; } else if (!tag[i]) line += Advance(c, size); }
            return Mathf.Max(max, line);
        }
        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            int size = settings.fontSize > 0 ? settings.fontSize : 14; int lines = 1;
            float width = settings.generationExtents.x, line = 0f;
            foreach (var c in str ?? "")
            {
                if (c == '\n') { lines++; line = 0f; continue; }
                line += Advance(c, size);
                if (settings.horizontalOverflow == HorizontalWrapMode.Wrap && width > 0f && line > width) { lines++; line = Advance(c, size); }
            }
            return lines * size * (settings.lineSpacing > 0 ? settings.lineSpacing : 1f);
        }
        public bool PopulateWithErrors(string str, TextGenerationSettings settings, GameObject context) { return Populate(str, settings); }
        /// <summary>
        /// Populate ignores font, alignment, pivot, extents and wrapping: characters run left to
        /// right from the origin, drop one size per newline, and it always returns true. For
        /// "ab\nc" at size 10, a gets x 0 and b gets x 5, c sits at y -10, and rectExtents is (0,
        /// -20, 5, 20).
        /// </summary>
        public bool Populate(string str, TextGenerationSettings settings)
        {
            Invalidate();
            int size = settings.fontSize > 0 ? settings.fontSize : 14; float x = 0f, y = 0f;
            m_Lines.Add(new UILineInfo { startCharIdx = 0, height = size });
            var tag = Tags(str ?? "", settings.richText);
            for (int i = 0; i < (str ?? "").Length; i++)
            {
                char c = str[i];
                if (tag[i]) { m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y) }); for (int k = 0; k < 4; k++) m_Verts.Add(new UIVertex { position = new Vector3(x, y), color = settings.color }); continue; }
                m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y), charWidth = Advance(c, size) });
                if (c == '\n') { x = 0f; y -= size; m_Lines.Add(new UILineInfo { startCharIdx = i + 1, height = size, topY = y }); continue; }
                for (int k = 0; k < 4; k++) m_Verts.Add(new UIVertex { position = new Vector3(x + (k == 1 || k == 2 ? Advance(c, size) : 0), y - (k >= 2 ? size : 0)), color = settings.color });
                x += Advance(c, size);
            }
            m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y) });
            rectExtents = new Rect(0, y - size, x, -y + size);
            fontSizeUsedForBestFit = size;
            return true;
        }
    }
}
