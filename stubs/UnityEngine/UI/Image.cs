// Stands in for the Unity UI package (UnityEngine.UI.Image, RawImage).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal(); void CalculateLayoutInputVertical();
        float minWidth { get; } float preferredWidth { get; } float flexibleWidth { get; }
        float minHeight { get; } float preferredHeight { get; } float flexibleHeight { get; }
        int layoutPriority { get; }
    }

    public class Image : MaskableGraphic, ISerializationCallbackReceiver, ILayoutElement, ICanvasRaycastFilter
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
        protected static Material s_ETC1DefaultUI;
        [SerializeField] Sprite m_Sprite;
        [NonSerialized] Sprite m_OverrideSprite;
        [SerializeField] Type m_Type;
        [SerializeField] bool m_PreserveAspect, m_FillCenter = true, m_FillClockwise = true, m_UseSpriteMesh;
        [SerializeField] FillMethod m_FillMethod = FillMethod.Radial360;
        [Range(0, 1)] [SerializeField] float m_FillAmount = 1f;
        [SerializeField] int m_FillOrigin;
        float m_AlphaHitTestMinimumThreshold;
        protected Image() { useLegacyMeshGeneration = false; }

        public Sprite sprite { get { return m_Sprite; } set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); } }
        public Sprite overrideSprite { get { return activeSprite; } set { if (m_OverrideSprite == value) return; m_OverrideSprite = value; SetAllDirty(); } }
        Sprite activeSprite { get { return m_OverrideSprite != null ? m_OverrideSprite : sprite; } }
        public Type type { get { return m_Type; } set { if (m_Type == value) return; m_Type = value; SetVerticesDirty(); } }
        public bool preserveAspect { get { return m_PreserveAspect; } set { m_PreserveAspect = value; SetVerticesDirty(); } }
        public FillMethod fillMethod { get { return m_FillMethod; } set { if (m_FillMethod == value) return; m_FillMethod = value; SetVerticesDirty(); m_FillOrigin = 0; } }
        public bool fillCenter { get { return m_FillCenter; } set { if (m_FillCenter == value) return; m_FillCenter = value; SetVerticesDirty(); } }
        public bool fillClockwise { get { return m_FillClockwise; } set { if (m_FillClockwise == value) return; m_FillClockwise = value; SetVerticesDirty(); } }
        public int fillOrigin { get { return m_FillOrigin; } set { if (m_FillOrigin == value) return; m_FillOrigin = value; SetVerticesDirty(); } }
        public bool useSpriteMesh { get { return m_UseSpriteMesh; } set { if (m_UseSpriteMesh == value) return; m_UseSpriteMesh = value; SetVerticesDirty(); } }
        public float alphaHitTestMinimumThreshold { get { return m_AlphaHitTestMinimumThreshold; } set { m_AlphaHitTestMinimumThreshold = value; } }
        public bool hasBorder { get { return activeSprite != null && activeSprite.border.sqrMagnitude > 0f; } }
        public static Material defaultETC1GraphicMaterial { get { if (s_ETC1DefaultUI == null) s_ETC1DefaultUI = Canvas.GetETC1SupportedCanvasMaterial(); return s_ETC1DefaultUI; } }
        public float fillAmount { get { return m_FillAmount; } set { float v = Mathf.Clamp01(value); if (m_FillAmount == v) return; m_FillAmount = v; SetVerticesDirty(); } }
        public override Texture mainTexture { get { var s = activeSprite; if (s == null) return m_Material != null && m_Material.mainTexture != null ? m_Material.mainTexture : base.mainTexture; return s.texture; } }
        public float pixelsPerUnit { get { float sp = activeSprite != null ? activeSprite.pixelsPerUnit : 100f, rp = canvas != null ? canvas.referencePixelsPerUnit : 100f; return sp / rp; } }
        public override Material material { get { return m_Material != null ? m_Material : defaultMaterial; } set { base.material = value; } }
        public virtual void OnBeforeSerialize() { }
        public virtual void OnAfterDeserialize() { }
        public override void SetNativeSize()
        {
            var s = activeSprite; if (s == null) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(s.rect.width / pixelsPerUnit, s.rect.height / pixelsPerUnit);
            SetAllDirty();
        }
        /// <summary>
        /// Unity builds sliced, tiled and radial meshes from the sprite's own UVs and honours
        /// fillOrigin and fillClockwise, but this stub draws a full 0 to 1 quad for every type
        /// except Filled. For Filled it shrinks only Horizontal or Vertical fills, so the radial
        /// methods draw the whole rect.
        /// </summary>
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (activeSprite == null || type != Type.Filled) { base.OnPopulateMesh(toFill); return; }
            var r = GetPixelAdjustedRect(); Color32 c = color; toFill.Clear();
            float w = fillMethod == FillMethod.Horizontal ? r.width * fillAmount : r.width, h = fillMethod == FillMethod.Vertical ? r.height * fillAmount : r.height;
            toFill.AddVert(new Vector3(r.x, r.y), c, new Vector2(0, 0)); toFill.AddVert(new Vector3(r.x, r.y + h), c, new Vector2(0, 1));
            toFill.AddVert(new Vector3(r.x + w, r.y + h), c, new Vector2(1, 1)); toFill.AddVert(new Vector3(r.x + w, r.y), c, new Vector2(1, 0));
            toFill.AddTriangle(0, 1, 2); toFill.AddTriangle(2, 3, 0);
        }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get { return 0; } }
        public virtual float preferredWidth { get { return activeSprite == null ? 0 : activeSprite.rect.width / pixelsPerUnit; } }
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float preferredHeight { get { return activeSprite == null ? 0 : activeSprite.rect.height / pixelsPerUnit; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }
        /// <summary>
        /// Unity samples the sprite texture at the hit point, but this stub always samples the
        /// texture centre, so every point on the image passes or fails together.
        /// </summary>
        public virtual bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera) { return m_AlphaHitTestMinimumThreshold <= 0 || activeSprite == null || activeSprite.texture.GetPixelBilinear(0.5f, 0.5f).a >= m_AlphaHitTestMinimumThreshold; }
        protected override void UpdateMaterial() { base.UpdateMaterial(); }
        protected override void OnCanvasHierarchyChanged() { base.OnCanvasHierarchyChanged(); }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] Texture m_Texture;
        [SerializeField] Rect m_UVRect = new Rect(0f, 0f, 1f, 1f);
        protected RawImage() { useLegacyMeshGeneration = false; }
        public override Texture mainTexture { get { if (m_Texture == null) return material != null && material.mainTexture != null ? material.mainTexture : s_WhiteTexture ?? Texture2D.whiteTexture; return m_Texture; } }
        public Texture texture { get { return m_Texture; } set { if (m_Texture == value) return; m_Texture = value; SetVerticesDirty(); SetMaterialDirty(); } }
        public Rect uvRect { get { return m_UVRect; } set { if (m_UVRect == value) return; m_UVRect = value; SetVerticesDirty(); } }
        public override void SetNativeSize()
        {
            var tex = mainTexture; if (tex == null) return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(tex.width * uvRect.width, tex.height * uvRect.height);
        }
        protected override void OnPopulateMesh(VertexHelper vh)
        {
            var r = GetPixelAdjustedRect(); var u = m_UVRect; Color32 c = color; vh.Clear();
            vh.AddVert(new Vector3(r.xMin, r.yMin), c, new Vector2(u.xMin, u.yMin)); vh.AddVert(new Vector3(r.xMin, r.yMax), c, new Vector2(u.xMin, u.yMax));
            vh.AddVert(new Vector3(r.xMax, r.yMax), c, new Vector2(u.xMax, u.yMax)); vh.AddVert(new Vector3(r.xMax, r.yMin), c, new Vector2(u.xMax, u.yMin));
            vh.AddTriangle(0, 1, 2); vh.AddTriangle(2, 3, 0);
        }
    }
}
