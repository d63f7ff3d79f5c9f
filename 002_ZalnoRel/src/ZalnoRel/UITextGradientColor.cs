/*
 * Recolours each glyph of a Text with a multi-key Gradient by cutting its quad into one band per
 * pair of neighbouring keys. The bands run top to bottom, or left to right when IsVertical is
 * false. Every setter marks the graphic's vertices dirty so the next rebuild calls ModifyMesh, and
 * OnEnable/OnDisable tie IsUseGradient to the enabled state. PopulateTextColor copies the stream
 * into a pooled list, clears the helper, re-adds vertices as unshared triangles and then indexes
 * them. Key colours either replace the glyph colour or are multiplied with it.
 */
using System;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    /// <summary>
    /// 文本渐变色控制
    /// </summary>
    [Serializable]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(Text))]

    public class UITextGradientColor : BaseMeshEffect
    {
        [SerializeField]
        private bool m_IsUseGradient = false;

        [SerializeField]
        private Gradient m_GradientColor = new Gradient();

        [SerializeField]
        private bool m_IsVertical = true;

        [SerializeField]
        private bool isMultiplyTextColor = false;

        /// <summary>
        /// The gradient pass runs only while this is true; TextBasicInfo also reads it and
        /// GradientColor to size the outline pass.
        /// </summary>
        public bool IsUseGradient
        {
            get { return m_IsUseGradient; }
            set
            {
                m_IsUseGradient = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public Gradient GradientColor
        {
            get { return m_GradientColor; }
            set
            {
                m_GradientColor = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public bool IsVertical
        {
            get { return m_IsVertical; }
            set
            {
                m_IsVertical = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        public bool IsMultiplyTextColor
        {
            get { return isMultiplyTextColor; }
            set
            {
                isMultiplyTextColor = value;
                if (graphic != null) graphic.SetVerticesDirty();
            }
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            IsUseGradient = this.enabled;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            IsUseGradient = false;
        }

        public override void ModifyMesh(VertexHelper toFill)
        {
            PopulateTextColor(toFill);
        }

        #region 处理VertexHelper

        /// <summary>
        /// 填充内容
        /// </summary>
        /// <param name="toFill"></param>
        public void PopulateTextColor(VertexHelper toFill)
        {
            if (!IsUseGradient)
                return;

            var stream = MListPool<UIVertex>.Get();
            toFill.GetUIVertexStream(stream);
            // Clearing drops the original vertices and indices, so every glyph must be re-emitted
            // below; anything not re-added disappears.
            toFill.Clear();

            int pointNum = 6;
            
            // Steps one glyph at a time and assumes the stream holds two triangles, six vertices,
            // per glyph.
            for (int i = 0; i < stream.Count; i += pointNum)
            {
                UIVertex leftTop;
                UIVertex rightTop;
                UIVertex leftBottom;
                UIVertex rightBottom;
                
                // Per glyph the stream order is top-left, top-right, bottom-right, bottom-right,
                // bottom-left, top-left. The horizontal case relabels the corners so the left edge
                // plays the top and the right edge the bottom.
                if (IsVertical)
                {
                    leftTop = stream[i];
                    rightTop = stream[i + 1];
                    leftBottom = stream[i + 4];
                    rightBottom = stream[i + 3];
                }
                else
                {
                    leftTop = stream[i];
                    rightTop = stream[i + 4];
                    leftBottom = stream[i + 1];
                    rightBottom = stream[i + 2];
                }

                // The original corners are kept as lerp endpoints, because the top corners
                // move down after each middle band.
                var rightBottomVertex = rightBottom;
                var leftBottomVertex = leftBottom;
                var rightTopVertex = rightTop;
                var leftTopVertex = leftTop;

                // 每次新增四个顶点，和两个三角形
                for (int gradientKeyIndex = 0; gradientKeyIndex < GradientColor.colorKeys.Length; gradientKeyIndex++)
                {
                    // Key 0 only colours the top edge. Each middle key emits the band from the
                    // current top edge down to a new edge at key.time, and that edge becomes the
                    // next top. The last key colours the bottom corners and emits the final band.
                    // E.g. keys at 0, 0.5 and 1 give two bands and 12 vertices per glyph.
                    GradientColorKey vetrexColorKey = GradientColor.colorKeys[gradientKeyIndex];

                    if (gradientKeyIndex == 0)
                    {
                        // 设置渐变开始和结束颜色
                        SetVertexColor(ref leftTop, vetrexColorKey.color);
                        SetVertexColor(ref rightTop, vetrexColorKey.color);
                    }
                    // 在数组最后一个值了，增加一组三角形来填充后面的字符
                    else if (gradientKeyIndex == GradientColor.colorKeys.Length - 1)
                    {
                        SetVertexColor(ref rightBottom, vetrexColorKey.color);
                        SetVertexColor(ref leftBottom, vetrexColorKey.color);

                        toFill.AddVert(leftTop);
                        toFill.AddVert(rightTop);
                        toFill.AddVert(rightBottom);
                        toFill.AddVert(leftBottom);
                        toFill.AddVert(rightBottom);
                        toFill.AddVert(leftTop);
                    }
                    else
                    {
                        // Positions are interpolated between the untouched original corners, so
                        // key.time is measured over the whole glyph and not from the previous
                        // band.
                        var newRightBottom = CreateVertexByGradientTime(rightTopVertex, rightBottomVertex, vetrexColorKey.time);
                        toFill.AddVert(leftTop);
                        toFill.AddVert(rightTop);
                        toFill.AddVert(newRightBottom);

                        var newLeftBottom = CreateVertexByGradientTime(leftTopVertex, leftBottomVertex, vetrexColorKey.time);
                        toFill.AddVert(newRightBottom);
                        toFill.AddVert(newLeftBottom);
                        toFill.AddVert(leftTop);

                        leftTop = newLeftBottom;
                        rightTop = newRightBottom;
                    }
                }
            }
            MListPool<UIVertex>.Release(stream);

            // (3个渐变关键字 - 1）* 2(左三角和右三角) * 3（三个顶点） = 12 
            int triangleBatch = (GradientColor.colorKeys.Length - 1) * 2 * 3;
            // Vertices were added unshared, so each consecutive three form one triangle; the outer
            // loop only groups them per glyph, (keys − 1) × 6 at a time.
            for (int batchIndex = 0; batchIndex < toFill.currentVertCount; batchIndex += triangleBatch)
            {
                for (int pointIndex = 0; pointIndex < triangleBatch; pointIndex += 3)
                {
                    toFill.AddTriangle(batchIndex + pointIndex, batchIndex + pointIndex + 1, batchIndex + pointIndex + 2);
                }
            }
        }

        /// <summary>
        /// 设置顶点颜色
        /// </summary>
        /// <param name="vertex"></param>
        /// <param name="color"></param>
        public UIVertex SetVertexColor(ref UIVertex vertex, Color color)
        {
            // Changes the vertex through ref; the shown callers ignore the returned copy.
            if (IsMultiplyTextColor)
            {
                vertex.color = Multiply(vertex.color, color);
            }
            else
            {
                vertex.color = color;
            }

            return vertex;
        }

        // 色值相乘
        public static Color32 Multiply(Color32 a, Color32 b)
        {
            // Scales each byte channel by shifting the product right by 8, e.g. 255 × 128 = 32640
            // >> 8 = 127; the int product cannot overflow before the cast.
            a.r = (byte) ((a.r * b.r) >> 8);
            a.g = (byte) ((a.g * b.g) >> 8);
            a.b = (byte) ((a.b * b.b) >> 8);
            a.a = (byte) ((a.a * b.a) >> 8);
            return a;
        }

        /// <summary>
        /// Create Vertex By GradientTime Between (start and end).
        /// </summary>
        /// <param name="start">The start UIVertex you want to lerp.</param>
        /// <param name="end">The target UIvertex you want to end.</param>
        /// <param name="time">The time you want to change</param>
        /// <returns></returns>
        private UIVertex CreateVertexByGradientTime(UIVertex start, UIVertex end, float time)
        {
            // Only normal, position, tangent, uv0 and uv1 are interpolated; uv2 and uv3 keep their
            // defaults.
            UIVertex v = new UIVertex();
            v.normal = Vector3.Lerp(start.normal, end.normal, time);
            v.position = Vector3.Lerp(start.position, end.position, time);
            v.tangent = Vector4.Lerp(start.tangent, end.tangent, time);
            v.uv0 = Vector2.Lerp(start.uv0, end.uv0, time);
            v.uv1 = Vector2.Lerp(start.uv1, end.uv1, time);

            v.color = GradientColor.Evaluate(time);

            if (IsMultiplyTextColor)
            {
                // Under multiply, the glyph colour is blended between the original corner copies,
                // which the key-0 and last-key tinting never touched, and then tinted by the
                // gradient at that time.
                var color = Color.Lerp(start.color, end.color, time);
                v.color = Multiply(color, GradientColor.Evaluate(time));
            }
            else
            {
                v.color = GradientColor.Evaluate(time);
            }

            return v;
        }
        #endregion
    }
}
