// Stands in for the Unity UI package (UnityEngine.UI.Text, FontData, FontUpdateTracker): text laid out by the stand-in TextGenerator.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    [Serializable]
    public class FontData : ISerializationCallbackReceiver
    {
        public static FontData defaultFontData { get { return new FontData { fontSize = 14, lineSpacing = 1f, fontStyle = FontStyle.Normal, bestFit = false, minSize = 10, maxSize = 40, alignment = TextAnchor.UpperLeft, horizontalOverflow = HorizontalWrapMode.Wrap, verticalOverflow = VerticalWrapMode.Truncate, richText = true, alignByGeometry = false }; } }
        public Font font { get; set; }
        public int fontSize { get; set; }
        public FontStyle fontStyle { get; set; }
        public bool bestFit { get; set; }
        public int minSize { get; set; }
        public int maxSize { get; set; }
        public TextAnchor alignment { get; set; }
        public bool alignByGeometry { get; set; }
        public bool richText { get; set; }
        public HorizontalWrapMode horizontalOverflow { get; set; }
        public VerticalWrapMode verticalOverflow { get; set; }
        public float lineSpacing { get; set; }
        void ISerializationCallbackReceiver.OnBeforeSerialize() { }
        /// <summary>
        /// The deserialize hook does nothing here; Unity's FontData clamps fontSize, minSize and
        /// maxSize after loading.
        /// </summary>
        void ISerializationCallbackReceiver.OnAfterDeserialize() { }
    }

    public static class FontUpdateTracker
    {
        /// <summary>
        /// Both calls do nothing, so a font texture rebuild never triggers FontTextureChanged as it
        /// does in Unity.
        /// </summary>
        public static void TrackText(Text t) { }
        public static void UntrackText(Text t) { }
    }

    public class Text : MaskableGraphic, ILayoutElement
    {
        [SerializeField] FontData m_FontData = FontData.defaultFontData;
        [TextArea(3, 10)] [SerializeField] protected string m_Text = string.Empty;
        TextGenerator m_TextCache, m_TextCacheForLayout;
        protected static Material s_DefaultText;
        [NonSerialized] protected bool m_DisableFontTextureRebuiltCallback;
        readonly UIVertex[] m_TempVerts = new UIVertex[4];
        protected Text() { useLegacyMeshGeneration = false; }

        public TextGenerator cachedTextGenerator { get { return m_TextCache ?? (m_TextCache = new TextGenerator()); } }
        public TextGenerator cachedTextGeneratorForLayout { get { return m_TextCacheForLayout ?? (m_TextCacheForLayout = new TextGenerator()); } }
        public override Texture mainTexture { get { return font != null && font.material != null ? font.material.mainTexture : base.mainTexture; } }
        /// <summary>
        /// Returns before invalidating when inactive; Unity invalidates the generator first and,
        /// while the canvas is rebuilding, updates the geometry at once instead of dirtying.
        /// </summary>
        public void FontTextureChanged() { if (this == null || m_DisableFontTextureRebuiltCallback || !IsActive()) return; cachedTextGenerator.Invalidate(); SetAllDirty(); }
        public Font font { get { return m_FontData.font; } set { if (m_FontData.font == value) return; m_FontData.font = value; SetAllDirty(); } }
        public virtual string text { get { return m_Text; } set { if (string.IsNullOrEmpty(value)) { if (string.IsNullOrEmpty(m_Text)) return; m_Text = ""; SetVerticesDirty(); } else if (m_Text != value) { m_Text = value; SetVerticesDirty(); SetLayoutDirty(); } } }
        public bool supportRichText { get { return m_FontData.richText; } set { if (m_FontData.richText == value) return; m_FontData.richText = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public bool resizeTextForBestFit { get { return m_FontData.bestFit; } set { m_FontData.bestFit = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public int resizeTextMinSize { get { return m_FontData.minSize; } set { m_FontData.minSize = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public int resizeTextMaxSize { get { return m_FontData.maxSize; } set { m_FontData.maxSize = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public bool alignByGeometry { get { return m_FontData.alignByGeometry; } set { if (m_FontData.alignByGeometry == value) return; m_FontData.alignByGeometry = value; SetVerticesDirty(); } }
        public static Vector2 GetTextAnchorPivot(TextAnchor anchor) { int a = (int)anchor; return new Vector2((a % 3) * 0.5f, 1f - (a / 3) * 0.5f); }
        public TextAnchor alignment { get { return m_FontData.alignment; } set { if (m_FontData.alignment == value) return; m_FontData.alignment = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public int fontSize { get { return m_FontData.fontSize; } set { if (m_FontData.fontSize == value) return; m_FontData.fontSize = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public HorizontalWrapMode horizontalOverflow { get { return m_FontData.horizontalOverflow; } set { m_FontData.horizontalOverflow = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public VerticalWrapMode verticalOverflow { get { return m_FontData.verticalOverflow; } set { m_FontData.verticalOverflow = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public float lineSpacing { get { return m_FontData.lineSpacing; } set { m_FontData.lineSpacing = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public FontStyle fontStyle { get { return m_FontData.fontStyle; } set { m_FontData.fontStyle = value; SetVerticesDirty(); SetLayoutDirty(); } }
        public float pixelsPerUnit { get { var c = canvas; if (c == null) return 1; if (font == null || font.dynamic) return c.scaleFactor; return m_FontData.fontSize <= 0 || font.fontSize <= 0 ? 1 : font.fontSize / (float)m_FontData.fontSize; } }
        protected override void OnEnable() { base.OnEnable(); cachedTextGenerator.Invalidate(); FontUpdateTracker.TrackText(this); }
        protected override void OnDisable() { FontUpdateTracker.UntrackText(this); base.OnDisable(); }
        protected override void UpdateGeometry() { if (font != null) base.UpdateGeometry(); }
        /// <summary>
        /// Sizes are passed for every font; Unity copies fontSize and the best-fit limits only for
        /// dynamic fonts.
        /// </summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return new TextGenerationSettings
            {
                generationExtents = extents, font = font, fontSize = m_FontData.fontSize, resizeTextMinSize = m_FontData.minSize, resizeTextMaxSize = m_FontData.maxSize,
                textAnchor = m_FontData.alignment, alignByGeometry = m_FontData.alignByGeometry, scaleFactor = pixelsPerUnit, color = color, pivot = rectTransform != null ? rectTransform.pivot : new Vector2(0.5f, 0.5f),
                richText = supportRichText, lineSpacing = lineSpacing, fontStyle = m_FontData.fontStyle, resizeTextForBestFit = m_FontData.bestFit, updateBounds = false,
                horizontalOverflow = m_FontData.horizontalOverflow, verticalOverflow = m_FontData.verticalOverflow
            };
        }
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            if (font == null) return;
            m_DisableFontTextureRebuiltCallback = true;
            var extents = rectTransform.rect.size;
            cachedTextGenerator.PopulateWithErrors(text, GetGenerationSettings(extents), gameObject);
            var verts = cachedTextGenerator.verts; float unitsPerPixel = 1 / pixelsPerUnit;
            // Quads are copied without the pixel-snapping offset Unity derives from the first
            // vertex, so text is not aligned to whole pixels.
            for (int i = 0; i + 3 < verts.Count; i += 4)
            {
                for (int k = 0; k < 4; k++) { m_TempVerts[k] = verts[i + k]; m_TempVerts[k].position *= unitsPerPixel; }
                toFill.AddUIVertexQuad(m_TempVerts);
            }
            m_DisableFontTextureRebuiltCallback = false;
        }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, GetGenerationSettings(new Vector2(GetPixelAdjustedRect().size.x, 0f))) / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
    }
}
