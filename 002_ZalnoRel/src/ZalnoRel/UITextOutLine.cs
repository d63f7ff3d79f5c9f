/*
 * Draws an outline around a Text through the pooled material "Materials/UITextOutLine" and checks
 * for the shader named "RO/UI/TextOutLine". Each triangle has its vertices pushed outward by
 * OutLineWidth units and uv0 shifted to match. Extra data is packed into vertex fields: the
 * original UV bounds in uv1 and uv2, outline red and green in uv3, blue and alpha in tangent.zw,
 * and the width in normal.z. Awake enables the canvas shader channels those fields need. Enabling
 * and disabling take and release the material, and each rebuild refreshes a pooled TextBasicInfo
 * so shadow copies can be skipped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using MoonCommonLib;
using UnityEngine.UI;

namespace ZalnoRel
{
    [Serializable]
    [DisallowMultipleComponent]
    [RequireComponent(typeof(Text))]
    
    public class UITextOutLine : BaseMeshEffect
    {
        [SerializeField]
        private bool m_IsUseOutLine = false;
        
        //这个变量必须是本地变量，因为每个Text基础属性可能不一样在OnDestroy的时候需要推到对象池，同时编辑器推出的时候也要销毁
        private Material _matFromPool = null;

        [SerializeField]
        private bool m_IsOutLineShadow = false;

        [SerializeField]
        private Color m_OutLineColor = Color.white;

        /// <summary>
        /// The Range attribute limits only the inspector; the OutLineWidth setter accepts any int.
        /// </summary>
        [SerializeField]
        [Range(1f, 4f)]
        private int m_OutLineWidth = 1;  

        [SerializeField]
        private bool m_UseGraphicAlpha = true;
      
        /// <summary>
        /// Taken from MCommonObjectPool on enable and returned only in OnDestroy, so it survives
        /// disable/enable cycles; ProcessVertices reads it on every rebuild.
        /// </summary>
        private TextBasicInfo m_textBasicInfo = null;
      
        #region setter getter 
        public bool IsUseOutLine
        {
            get { return m_IsUseOutLine; }
            set
            {
                // The material is taken or released before the flag changes; turning the outline
                // off also resets graphic.material to null.
                if (value)
                {
                    SetBaseMateria();
                }
                else
                {
                    releaseMat();
                }
                m_IsUseOutLine = value;
                if (graphic != null)
                    graphic.SetVerticesDirty();
            }
        }

        public bool IsOutLineShadow
        {
            get { return m_IsOutLineShadow; }
            set
            {
                m_IsOutLineShadow = value;
                if (graphic != null)
                    graphic.SetVerticesDirty();
            }
        }

        public Color OutLineColor
        {
            get { return m_OutLineColor; }
            set
            {
                m_OutLineColor = value;
                if (graphic != null)
                    graphic.SetVerticesDirty();
            }
        }

        public int OutLineWidth
        {
            get { return m_OutLineWidth; }
            set
            {
                m_OutLineWidth = value;
                if (graphic != null)
                    graphic.SetVerticesDirty();
            }
        }

        public bool useGraphicAlpha
        {
            get { return m_UseGraphicAlpha; }
            set
            {
                m_UseGraphicAlpha = value;
                if (graphic != null)
                    graphic.SetVerticesDirty();
            }
        }
        #endregion

        protected override void OnEnable()
        {
            base.OnEnable();
            IsUseOutLine = this.enabled;

            // The setter above has just set IsUseOutLine to enabled, so this takes a pooled
            // TextBasicInfo the first time an enabled component has none.
            if (m_textBasicInfo == null && this.enabled && IsUseOutLine)
            {
                m_textBasicInfo = MCommonObjectPool<TextBasicInfo>.Get();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            releaseMat();
            if (m_textBasicInfo != null)
            {
                MCommonObjectPool<TextBasicInfo>.Release(m_textBasicInfo);
                m_textBasicInfo = null;
            }
        }

        private void releaseMat()
        {
            // graphic.material is cleared before the pooled asset is released so the Text stops
            // referencing it. The Unity bool test skips the release when no material was taken or
            // it has been destroyed.
            graphic.material = null;
            if (_matFromPool)
            {
                MResLoader.singleton.ReleaseSharedAsset(_matFromPool);
            }

            _matFromPool = null;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            IsUseOutLine = false;
        }
        
        /// <summary>
        /// Awake算法,注意任何BaseMeshEffect子类需要定义Awake工作
        /// </summary>   
        protected override void Awake()
        {
            base.Awake();
            //属性参数设为默认，初始新建材质参数
            SetBaseMateria();

            //为获取文本的UV信息，需要追加该通道，否则不能获取UV信息
            if (graphic.canvas)
            {
                // channels is read once, and each missing flag among TexCoord1, TexCoord2,
                // TexCoord3, Tangent and Normal is ORed in. Without these the canvas drops those
                // vertex fields from the shader input, and the outline data stored in them would
                // be lost.
                AdditionalCanvasShaderChannels channels = graphic.canvas.additionalShaderChannels;
                AdditionalCanvasShaderChannels flagTmp = AdditionalCanvasShaderChannels.TexCoord1;

                if ((channels & flagTmp) != flagTmp)
                {
                    graphic.canvas.additionalShaderChannels |= flagTmp;
                }

                flagTmp = AdditionalCanvasShaderChannels.TexCoord2;

                if ((channels & flagTmp) != flagTmp)
                {
                    graphic.canvas.additionalShaderChannels |= flagTmp;
                }

                flagTmp = AdditionalCanvasShaderChannels.TexCoord3;

                if ((channels & flagTmp) != flagTmp)
                {
                    graphic.canvas.additionalShaderChannels |= flagTmp;
                }

                flagTmp = AdditionalCanvasShaderChannels.Tangent;

                if ((channels & flagTmp) != flagTmp)
                {
                    graphic.canvas.additionalShaderChannels |= flagTmp;
                }

                flagTmp = AdditionalCanvasShaderChannels.Normal;

                if ((channels & flagTmp) != flagTmp)
                {
                    graphic.canvas.additionalShaderChannels |= flagTmp;
                }                
            }
            _Refresh();//虽启用了Text.cs v4.0版3个额外的uv通道，但仍可能在某些手机上不能正常获取文字信息，如3.3.7版HWSMA-W09不能正常获取锚点坐标，因此在Awake后强制刷新一次获取3个uv信息，可能是因为3.3.7版UI文字mesh获取uv信息是从另外一端获取不是从OnPopulateMesh那里获取的。
        }    
        /// <summary>
        /// 强制刷新文字Mesh
        /// </summary>
        private void _Refresh()
        {
            graphic.SetVerticesDirty();//强制刷新，该接口不会引起重建，效率比SetAllDirty好
        }

        /// <summary>
        /// 设置TextBasicInfo对象属性
        /// </summary>
        private void SetTextBasicInfo()
        {
            if (m_textBasicInfo != null)
            {
                // Components are looked up on every call, so adding or removing a gradient or
                // shadow effect is seen on the next rebuild; the outline passed is this component
                // itself.
                var uiText = GetComponent<Text>();
                
                UITextGradientColor textGradientColor = GetComponent<UITextGradientColor>();
                UITextShadow textShadow = GetComponent<UITextShadow>();
                UITextOutLine textOutLine = GetComponent<UITextOutLine>();
                
                m_textBasicInfo.SetBasicInfo(uiText, textGradientColor, textShadow, textOutLine);
            }
        }
        
        #region 处理VertexHelper
        /// <summary>
        /// 替换调ModifyMesh
        /// </summary>
        /// <param name="toFill"></param>
        public override void ModifyMesh(VertexHelper toFill)
        {
            // ModifyMesh is the BaseMeshEffect hook run during each mesh rebuild that follows
            // SetVerticesDirty.
            PopulateTextOutLine(toFill);
        }
        /// <summary>
        /// 填充内容
        /// </summary>
        /// <param name="toFill"></param>
        public void PopulateTextOutLine(VertexHelper toFill)
        {
            if (!IsUseOutLine)
                return;

            // The material is re-applied on each rebuild in case something replaced it.
            // TextBasicInfo is refreshed before ProcessVertices because IsShadowCharacter needs
            // the current vertex total.
            SetBaseMateria();
            SetTextBasicInfo();

            var _vertexHelper = MListPool<UIVertex>.Get();
            toFill.GetUIVertexStream(_vertexHelper);
            ProcessVertices(ref _vertexHelper);
            toFill.Clear();
            // AddUIVertexTriangleStream rebuilds the indices from the list, three vertices per
            // triangle, which matches the unchanged stream order.
            toFill.AddUIVertexTriangleStream(_vertexHelper);
            MListPool<UIVertex>.Release(_vertexHelper);
        }
        /// <summary>
        /// 构建材质球 
        /// </summary>
        private void SetBaseMateria()
        {
            // Assigns only when the current material lacks the outline shader; the pooled material
            // is loaded once and kept until releaseMat.
            if (graphic.material == null || !(graphic.material.shader.name == "RO/UI/TextOutLine"))
            {
                if (!_matFromPool)
                {
                    _matFromPool =
                        MResLoader.singleton.GetSharedAssetFromPool<Material>("Materials/UITextOutLine", ".mat");
                }

                graphic.material = _matFromPool;
            }
        }
        /// <summary>
        /// 处理顶点描边文字
        /// </summary>
        private void ProcessVertices(ref List<UIVertex> m_VetexList)
        {
            // Each triangle is processed on its own, three vertices at a time. With shadow on and
            // IsOutLineShadow off, triangles starting in the first half of the stream are the
            // shadow copies and are left untouched.
            for (int verIndex = 0; verIndex <= m_VetexList.Count - 3; verIndex += 3)
            {
                // 是否是阴影文字
                if (!IsOutLineShadow && m_textBasicInfo.IsShadowCharacter(verIndex))
                {
                    continue;
                }

                // These are struct copies, edited below and written back at the end of the
                // iteration.
                UIVertex v1 = m_VetexList[verIndex];
                UIVertex v2 = m_VetexList[verIndex + 1];
                UIVertex v3 = m_VetexList[verIndex + 2];

                // Center Position is used to shrink triangles for better recognization of Outline
                float minx = _Min(v1.position.x, v2.position.x, v3.position.x);
                float miny = _Min(v1.position.y, v2.position.y, v3.position.y);
                float maxx = _Max(v1.position.x, v2.position.x, v3.position.x);
                float maxy = _Max(v1.position.y, v2.position.y, v3.position.y);
                // v4 is the centre of the triangle's bounding box, and each vertex is pushed away
                // from it on both axes.
                Vector2 v4 = new Vector2(minx + maxx, miny + maxy) * 0.5f;  //重心中心位置

                //决定3顶点三角形的朝向第四点坐标位置X的值，还是第四点Y的值
                // determine the direction: (v3 - v2) or (v3 - v1)
                Vector2 trix = default(Vector2); //取得三角形以第四点X的三角朝向方向
                Vector2 triy = default(Vector2); //取得三角形以第四点Y的三角朝向方向
                Vector2 uvx = default(Vector2); //X方向两个顶点对应UV最小宽度
                Vector2 uvy = default(Vector2); //Y方向两个顶点对应UV最小高度

                //第1点，第2点，第3点
                Vector2 p1 = v1.position;
                Vector2 p2 = v2.position;
                Vector2 p3 = v3.position;
                // The edge closer to horizontal becomes trix and the other becomes triy. E.g. for
                // p1 (0,10), p2 (10,10), p3 (10,0), p2 − p1 has |dot| 1 against 0 for p3 − p2, so
                // trix = (10,0) and triy = (0,−10).
                if (
                    Mathf.Abs(Vector2.Dot((p2 - p1).normalized, Vector2.right)) >
                    Mathf.Abs(Vector2.Dot((p3 - p2).normalized, Vector2.right))
                ) //第1点和第2点最接近x轴
                {
                    trix = p2 - p1;
                    triy = p3 - p2;

                    uvx = v2.uv0 - v1.uv0;
                    uvy = v3.uv0 - v2.uv0;
                }
                else //第2点和第3点最接近x轴
                {
                    trix = p3 - p2;
                    triy = p2 - p1;

                    uvx = v3.uv0 - v2.uv0;
                    uvy = v2.uv0 - v1.uv0;
                }

                // 取得所有UV中最小的2个UV的点，即左下角坐标
                Vector2 uvMin = _Min(v1.uv0, v2.uv0, v3.uv0);
                // 取得所有UV中最大的2个UV的点，即右上角坐标
                Vector2 uvMax = _Max(v1.uv0, v2.uv0, v3.uv0);
                // The colour is split across uv3 (r, g) and tangent.zw (b, a), and the width goes
                // in normal.z, overwriting whatever those fields held.
                Vector2 outlineColor = new Vector2(OutLineColor.r, OutLineColor.g);
                Vector4 outlineColor_BA = new Vector4(0, 0, OutLineColor.b, OutLineColor.a);
                Vector3 outlineWidth = new Vector3(0, 0, OutLineWidth);

                // All three vertices share the same trix, triy, UV deltas and UV bounds, all
                // computed before any vertex moves.
                v1 = _SetNewPosAndUV(v1, OutLineWidth, v4, trix, triy, uvx, uvy, uvMin, uvMax);
                v1.uv3 = outlineColor;
                v1.tangent = outlineColor_BA;
                v1.normal = outlineWidth;
                v2 = _SetNewPosAndUV(v2, OutLineWidth, v4, trix, triy, uvx, uvy, uvMin, uvMax);
                v2.uv3 = outlineColor;
                v2.tangent = outlineColor_BA;
                v2.normal = outlineWidth;
                v3 = _SetNewPosAndUV(v3, OutLineWidth, v4, trix, triy, uvx, uvy, uvMin, uvMax);
                v3.uv3 = outlineColor;
                v3.tangent = outlineColor_BA;
                v3.normal = outlineWidth;

                m_VetexList[verIndex] = v1;
                m_VetexList[verIndex + 1] = v2;
                m_VetexList[verIndex + 2] = v3;
            }
        }

        /// <summary>
        /// 设置新文本顶点坐标
        /// </summary>
        /// <param name="pVertex"></param>
        /// <param name="pOutLineWidth"></param>
        /// <param name="pPosCenter"></param>
        /// <param name="pTriangleX"></param>
        /// <param name="pTriangleY"></param>
        /// <param name="pUVX"></param>
        /// <param name="pUVY"></param>
        /// <param name="pUVOriginMin"></param>
        /// <param name="pUVOriginMax"></param>
        /// <returns></returns>
        private static UIVertex _SetNewPosAndUV(UIVertex pVertex, int pOutLineWidth, Vector2 pPosCenter,
            Vector2 pTriangleX, Vector2 pTriangleY, Vector2 pUVX, Vector2 pUVY, Vector2 pUVOriginMin,
            Vector2 pUVOriginMax)
        {
            Vector3 tempPos = pVertex.position;
            // The comparison is strict, so a vertex on the centre line moves by −width. E.g. with
            // width 2 and centre (5,5), vertex (0,10) moves to (−2,12).
            int outlineX = tempPos.x > pPosCenter.x ? pOutLineWidth : -pOutLineWidth;
            int outlineY = tempPos.y > pPosCenter.y ? pOutLineWidth : -pOutLineWidth;

            tempPos.x += outlineX;
            tempPos.y += outlineY;
            pVertex.position = tempPos;

            // new XY plane
            Vector2 tempUV = pVertex.uv0;
            // pUVX / |pTriangleX| is the UV change per unit along the horizontal edge, signed by
            // that edge's x direction. E.g. trix (10,0) with uvx (0.1,0) gives 0.01 per unit, so a
            // −2 shift lowers uv.x by 0.02. The y term does the same along triy against
            // Vector2.up.
            tempUV += pUVX / pTriangleX.magnitude * outlineX *
                      (Vector2.Dot(pTriangleX, Vector2.right) > 0 ? 1 : -1);
            tempUV += pUVY / pTriangleY.magnitude * outlineY *
                      (Vector2.Dot(pTriangleY, Vector2.up) > 0 ? 1 : -1);
            pVertex.uv0 = tempUV;

            // original UV's for clamp in shader.
            pVertex.uv1 = pUVOriginMin;
            pVertex.uv2 = pUVOriginMax;

            return pVertex;
        }

        /// <summary>
        /// 取得所有float类型数中最小的值
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <param name="pC"></param>
        /// <returns></returns>
        private static float _Min(float pA, float pB, float pC)
        {
            return Mathf.Min(Mathf.Min(pA, pB), pC);
        }

        /// <summary>
        /// 取得所有float类型数中最大的值
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <param name="pC"></param>
        /// <returns></returns>
        private static float _Max(float pA, float pB, float pC)
        {
            return Mathf.Max(Mathf.Max(pA, pB), pC);
        }

        /// <summary>
        /// 取得所有Vector2类型数中最小的值
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <param name="pC"></param>
        /// <returns></returns>
        private static Vector2 _Min(Vector2 pA, Vector2 pB, Vector2 pC)
        {
            // Works per component, so the result is a bounding-box corner and need not equal any
            // of the three inputs.
            return new Vector2(_Min(pA.x, pB.x, pC.x), _Min(pA.y, pB.y, pC.y));
        }

        /// <summary>
        /// 取得所有Vector2类型数中最大的值
        /// </summary>
        /// <param name="pA"></param>
        /// <param name="pB"></param>
        /// <param name="pC"></param>
        /// <returns></returns>
        private static Vector2 _Max(Vector2 pA, Vector2 pB, Vector2 pC)
        {
            return new Vector2(_Max(pA.x, pB.x, pC.x), _Max(pA.y, pB.y, pC.y));
        }
        #endregion
    }
}
