/*
 * Adds a drop shadow to a Text by doubling its vertex stream. Each original vertex is appended
 * unchanged at the end, while its slot at the front is shifted by EffectDistance and recoloured,
 * so the shadow triangles come first and the text is drawn over them. Setters mark vertices dirty;
 * EffectDistance is clamped to ±600 and skips the dirty mark when unchanged. OnEnable/OnDisable
 * tie IsUseShadow to the enabled state. TextBasicInfo relies on this layout when it treats the
 * first half of the stream as shadow.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    [Serializable]
    [RequireComponent(typeof(Text))]
    [DisallowMultipleComponent]
    public class UITextShadow : BaseMeshEffect
    {
        #region member variable

        [SerializeField]
        private bool m_IsUseShadow = false;

        [SerializeField]
        private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);

        [SerializeField]
        private Vector2 m_EffectDistance = new Vector2(1f, -1f);


        [SerializeField]
        private bool m_UseGraphicAlpha = true;

        /// <summary>
        /// Bound used by the EffectDistance setter; the serialized field itself is not clamped when
        /// edited directly.
        /// </summary>
        private const float kMaxEffectDistance = 600f;
        #endregion
        #region Setter Getter
        public bool IsUseShadow
        {
            get { return m_IsUseShadow; }
            set
            {
                m_IsUseShadow = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public Color EffectColor
        {
            get { return m_EffectColor; }
            set
            {
                m_EffectColor = value;
                if (graphic != null) graphic.SetVerticesDirty();

            }
        }

        public Vector2 EffectDistance
        {
            get
            {
                return m_EffectDistance;
            }

            set
            {
                // Each axis is clamped before the equality test, e.g. (700, −1) becomes (600, −1).
                if (value.x > kMaxEffectDistance) value.x = kMaxEffectDistance;
                if (value.x < -kMaxEffectDistance) value.x = -kMaxEffectDistance;
                if (value.y > kMaxEffectDistance) value.y = kMaxEffectDistance;
                if (value.y < -kMaxEffectDistance) value.y = -kMaxEffectDistance;

                if (m_EffectDistance == value)
                    return;

                m_EffectDistance = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public bool UseGraphicAlpha
        {
            get { return m_UseGraphicAlpha; }
            set
            {
                m_UseGraphicAlpha = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }
        #endregion

        protected override void OnEnable()
        {
            base.OnEnable();
            IsUseShadow = this.enabled;  
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            IsUseShadow = false;
        }

        #region 处理VertexHelper
        /// <summary>
        /// 替换调ModifyMesh
        /// </summary>
        /// <param name="toFill"></param> 
        public override void ModifyMesh(VertexHelper toFill)
        {
            PopulateTextShadow(toFill);
        }

        /// <summary>
        /// 填充内容
        /// </summary>
        /// <param name="toFill"></param>
        public void PopulateTextShadow(VertexHelper toFill)
        {
            if (!IsUseShadow)
                return;

            var output = MListPool<UIVertex>.Get();
            toFill.GetUIVertexStream(output);

            // Passing 0 and output.Count shadows the whole stream, so its length doubles.
            ApplyShadow(output, m_EffectColor, 0, output.Count, m_EffectDistance.x, m_EffectDistance.y); //叠加阴影    
               
            toFill.Clear();
            toFill.AddUIVertexTriangleStream(output);
            MListPool<UIVertex>.Release(output);
        }

        protected void ApplyShadow(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            ApplyShadowZeroAlloc(verts, color, start, end, x, y);
        }

        protected void ApplyShadowZeroAlloc(List<UIVertex> verts, Color32 color, int start, int end, float x, float y)
        {
            UIVertex vt;
            // Capacity is raised to Count + (end − start) up front so the Adds in the loop never
            // reallocate.
            var neededCpacity = verts.Count + end - start;
            if (verts.Capacity < neededCpacity)
            {
                verts.Capacity = neededCpacity;
            }

            // Adds go to the end, so indices in [start, end) keep pointing at the originals for
            // the whole loop.
            for (int i = start; i < end; ++i)
            {
                vt = verts[i];
                // The unshifted copy is appended before vt is changed; vt is a struct copy, so the
                // appended vertex keeps its original values.
                verts.Add(vt);

                Vector3 v = vt.position;
                v.x += x;
                v.y += y;
                vt.position = v;

                Color32 newColor = color;
                // verts[i] still holds the original here because it is overwritten only below;
                // e.g. effect alpha 128 on vertex alpha 51 gives 128 × 51 / 255 = 25.
                if (m_UseGraphicAlpha)
                    newColor.a = (byte)((newColor.a * verts[i].color.a) / 255);
                vt.color = newColor;
                verts[i] = vt;
            }
        }

        public void SetVertex()
        {
        }
        #endregion
    }
}
