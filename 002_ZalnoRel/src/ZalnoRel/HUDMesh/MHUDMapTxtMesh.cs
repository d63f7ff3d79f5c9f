/*
 * Draws many pooled text labels from one dynamic font into a single mesh, in the same -1..1 space
 * used by the map render target. Init starts two independent async loads, the font and a text
 * config, and the font callback creates the hidden mesh graphic from the font's material. Callers
 * get a list node from GetTxtData, edit its MTextData, and hand it back with ReleaseTxtData. Each
 * OnDraw rebuilds the whole vertex buffer: it asks the font for the glyphs of changed visible
 * texts, emits optional outline copies and then the glyph, and uploads the result. A font texture
 * rebuild changes glyph UVs, so the class listens for it, forces a full glyph re-request and
 * redraws within the same frame.
 */
using UnityEngine;
using MoonSerializable.HUDMesh;
using MoonCommonLib;

namespace ZalnoRel.HUDMesh
{
    public sealed class MHUDMapTxtMesh
    {
        private Font _txtFont;
        private MMeshGraphic _meshGraphic;
        private MDoublyList<MTextData> _dataLinkedList;
        private MTextConfigData _txtConfigData;
        private MMeshVertexData _meshVertexData;
        /// <summary>
        /// Set when the font texture was rebuilt; forces every visible text to re-request its
        /// glyphs on the next pass.
        /// </summary>
        private bool _isFontTextRebuilt;
        /// <summary>
        /// Frame of the last OnDraw, used to redraw if the font texture is rebuilt after drawing in
        /// that same frame.
        /// </summary>
        private int _lastDrawFrame;
        private float _txtRatio;
        private string _meshName;

        /// <summary>
        /// Width of the first character of the last text drawn, in -1..1 units.
        /// </summary>
        private float _fontPercentWidth = 0f;
        public float FontPercentWidth { get => _fontPercentWidth;}

        /// <summary>
        /// When set, OnDraw shifts texts that would cross the left or right edge back inside.
        /// </summary>
        private bool _autoAdaptBorderTxtPos = false;
        public bool AutoAdaptBorderTxtPos { set => _autoAdaptBorderTxtPos = value; }

        public MHUDMapTxtMesh(string meshName)
        {
            _txtRatio = 1f;
            _meshVertexData = new MMeshVertexData(128);
            _dataLinkedList = new MDoublyList<MTextData>();
            _lastDrawFrame = -1;
            _meshName = meshName;

            // Subscribes in the constructor, so rebuild notifications can arrive before Init has
            // loaded the font; the handler ignores other fonts by comparing against _txtFont.
            Font.textureRebuilt += rebuiltFontTexture;
        }
        
        public void Init()
        {
            string fontPath = "UI/Font/Common";
            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<Font>(fontPath, ".ttf",
             (Object obj, object cbObj,uint taskId) =>
            {
                _txtFont = obj as Font;
                if (_txtFont == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} load failed",fontPath);
                    return;
                }

                // The graphic exists only after the font loads, so OnDraw does nothing until then.
                _meshGraphic = new MMeshGraphic(null, _meshName, _txtFont.material, 1, MLayer.ID_RTFACTORY);

                Object.DontDestroyOnLoad(_meshGraphic.gameObj);
                _meshGraphic.gameObj.SetActive(false);
            }, null);

            string txtConfigPath = "UI/HUDMeshDatas/HUDTextConfigData/MapTxt";
            MSingleton<MResLoader>.singleton.GetSharedAssetAsync<MTextConfigData>(txtConfigPath, ".asset",
             (Object obj, object cbObj,uint taskId) =>
             {
                 _txtConfigData = obj as MTextConfigData;
                 if (_txtConfigData == null)
                 {
                     MSingleton<MDebug>.singleton.AddErrorLogF("{0} load failed", txtConfigPath);
                 }
             }, null);
        }

        public MeshRenderer meshRenderer
        {
            get
            {
                if (_meshGraphic == null) return null;
                return _meshGraphic.meshRenderer;
            }
        }
        
        /// <summary>
        /// Same conversion as the sprite mesh: for example, 256 pixels gives a ratio of 2/256 =
        /// 0.0078. Non-positive sizes leave the ratio unchanged.
        /// </summary>
        public void SetRtSize(float size)
        {
            if (size <= 0f)
            {
            }
            else _txtRatio = 2f / size;
        }
        
        /// <summary>
        /// Texts start invisible with empty content, so a new node draws nothing until the caller
        /// fills it and sets Visible. The returned node is the handle for later edits and for
        /// ReleaseTxtData.
        /// </summary>
        public MDoublyList<MTextData>.ListNode GetTxtData()
        {
            MTextData textData = MActionObjectPool<MTextData>.Get();
            textData.Visible = false;
            textData.SetDataByConfig(_txtConfigData);
            textData.Context = "";
            textData.Scale = 1f;
            textData.Position = Vector3.zero;
            return _dataLinkedList.AddTail(textData);
        }
        
        /// <summary>
        /// The data goes back to the pool before its node leaves the list. The caller's reference
        /// is nulled so the released handle cannot be reused.
        /// </summary>
        public void ReleaseTxtData(ref MDoublyList<MTextData>.ListNode node)
        {
            MActionObjectPool<MTextData>.Release(node.data);
            _dataLinkedList.Delete(node);
            node = null;
        }
        
        private void requestCharacters()
        {
            if (_dataLinkedList.Count == 0)
                return;
            for (var node = _dataLinkedList.Begin(); node != _dataLinkedList.End(); node = _dataLinkedList.Next(node))
            {
                if (node.isValid)
                {
                    MTextData textData = node.data;
                    // Only texts that are shown and whose content changed, or all shown texts
                    // after a font rebuild, ask the font again.
                    if (textData.Visible && (textData.ContextIsChange || _isFontTextRebuilt))
                    {
                        if (!string.IsNullOrEmpty(textData.Context))
                        {
                            // Makes sure these glyphs at this size and style are present in the
                            // font texture before their character data is read.
                            _txtFont.RequestCharactersInTexture(textData.Context, textData.Size, textData.Style);
                        }

                        textData.RequestCharData(_txtFont);
                    }
                }
            }

            // Cleared after the loop so a single rebuild causes exactly one full re-request.
            _isFontTextRebuilt = false;
        }

        private void rebuiltFontTexture(Font font)
        {
            if (font == _txtFont)
            {
                _isFontTextRebuilt = true;
                // If this frame's mesh was already built, it is rebuilt now so the frame does not
                // use UVs from before the rebuild.
                if (Time.frameCount == _lastDrawFrame)
                {
                    OnDraw();
                }
            }
        }

        public void OnDraw()
        {
            if (_meshVertexData == null || _txtFont == null || _meshGraphic == null)
            {
                return;
            }
            
            // With no texts it returns before clearing, so the graphic keeps the last vertices it
            // was given.
            if (_dataLinkedList.Count == 0) 
                return;
            
            _meshVertexData.ClearAll();
            // Recorded before requestCharacters, so a texture rebuild raised later in this frame
            // sees the match and triggers a redraw.
            _lastDrawFrame = Time.frameCount;
            requestCharacters();
            for (var node = _dataLinkedList.Begin(); node != _dataLinkedList.End(); node = _dataLinkedList.Next(node))
            {
                if (node.isValid)
                {
                    MTextData textData = node.data;
                    int textLength = textData.ContextLength;
                    if (textData.Visible && 0 < textLength)
                    {
                        Vector3 linkLinePostion = textData.Position;
                        // The anchor must lie inside the -1..1 square; texts outside it are
                        // skipped with a warning.
                        if (linkLinePostion.x < -1f || linkLinePostion.x > 1f || linkLinePostion.y < -1f ||
                            linkLinePostion.y > 1f)
                        {
                            MSingleton<MDebug>.singleton.AddWarningLogF("position:{0} beyond!!!", linkLinePostion);
                            continue;
                        }

                        Vector4 offset = textData.OutlineOffset;
                        ETextOutlineLevel outlineLevel = textData.OutlineLevel;
                        Color outlineColor = textData.OutlineColor;
                        Vector4 vertex;
                        float scale = textData.Scale;
                        var charDatas = textData.CharDatas;

                        float adaptOffsetX = countAdaptBorderOffsetX(textData);

                        // Outline copies are added before the glyph, in outline color. With offset
                        // (1,1,1,1), each corner is shifted by (+1,+1) for Up, (-1,+1) for Left,
                        // (-1,-1) for Down and (+1,-1) for Right, in glyph pixels before scaling.
                        for (int charIndex = 0; charIndex < textLength; ++charIndex)
                        {
                            if ((outlineLevel & ETextOutlineLevel.Up) != 0)
                            {
                                // The vertex holds x and z as the horizontal edges and y and w as
                                // the vertical ones. That is why the adapt offset is added to x
                                // and z only.
                                vertex = (charDatas[charIndex].vertex + offset) * scale * _txtRatio;
                                vertex.x += adaptOffsetX;
                                vertex.z += adaptOffsetX;
                                _meshVertexData.AddVertexData(vertex, ref charDatas[charIndex].uvBottomLeft,
                                    ref charDatas[charIndex].uvTopLeft, ref charDatas[charIndex].uvTopRight,
                                    ref charDatas[charIndex].uvBottomRight, ref linkLinePostion, ref outlineColor);
                            }

                            if ((outlineLevel & ETextOutlineLevel.Left) != 0)
                            {
                                vertex = (charDatas[charIndex].vertex + Vector4.Scale(offset, new Vector4(-1,1,-1,1)))
                                         * scale * _txtRatio;
                                vertex.x += adaptOffsetX;
                                vertex.z += adaptOffsetX;
                                _meshVertexData.AddVertexData(vertex, ref charDatas[charIndex].uvBottomLeft,
                                    ref charDatas[charIndex].uvTopLeft, ref charDatas[charIndex].uvTopRight,
                                    ref charDatas[charIndex].uvBottomRight, ref linkLinePostion, ref outlineColor);
                            }

                            if ((outlineLevel & ETextOutlineLevel.Down) != 0)
                            {
                                vertex = (charDatas[charIndex].vertex - offset) * scale
                                         * _txtRatio;
                                vertex.x += adaptOffsetX;
                                vertex.z += adaptOffsetX;
                                _meshVertexData.AddVertexData(vertex, ref charDatas[charIndex].uvBottomLeft,
                                    ref charDatas[charIndex].uvTopLeft, ref charDatas[charIndex].uvTopRight,
                                    ref charDatas[charIndex].uvBottomRight, ref linkLinePostion, ref outlineColor);
                            }

                            if ((outlineLevel & ETextOutlineLevel.Right) != 0)
                            {
                                vertex = (charDatas[charIndex].vertex -  Vector4.Scale(offset, new Vector4(-1,1,-1,1)))
                                         * scale * _txtRatio;
                                vertex.x += adaptOffsetX;
                                vertex.z += adaptOffsetX;
                                _meshVertexData.AddVertexData(vertex, ref charDatas[charIndex].uvBottomLeft,
                                    ref charDatas[charIndex].uvTopLeft, ref charDatas[charIndex].uvTopRight,
                                    ref charDatas[charIndex].uvBottomRight, ref linkLinePostion, ref outlineColor);
                            }

                            // The glyph is scaled by the text's own scale, then by _txtRatio; for
                            // example, a 20-pixel glyph at scale 1 on a 512 target is 20*2/512 =
                            // 0.078 units wide.
                            vertex = charDatas[charIndex].vertex * scale * _txtRatio;
                            vertex.x += adaptOffsetX;
                            vertex.z += adaptOffsetX;
                            if (charIndex == 0)
                            {
                                // This is overwritten for every drawn text, so after the loop it
                                // holds the value for the last visible, in-range text.
                                _fontPercentWidth = vertex.z - vertex.x;
                            }
                            _meshVertexData.AddVertexData(vertex, ref charDatas[charIndex].uvBottomLeft,
                                ref charDatas[charIndex].uvTopLeft, ref charDatas[charIndex].uvTopRight,
                                ref charDatas[charIndex].uvBottomRight, ref linkLinePostion,
                                ref charDatas[charIndex].color);
                        }
                    }
                }
            }

            _meshGraphic.ApplyVertexData(_meshVertexData);
        }

        /// <summary>
        /// Returns a horizontal shift that pulls an overflowing text back inside -1..1, checking
        /// the first character's left edge and then the last character's x. Only the Up and Down
        /// outline copies are taken into account.
        /// </summary>
        private float countAdaptBorderOffsetX(MTextData textData)
        {
            float result = 0f;
            if (!_autoAdaptBorderTxtPos)
            {
                return result;
            }
            var charDatas = textData.CharDatas;
            int textLength = charDatas.Count;
            if (textLength < 1)
            {
                return result;
            }
            Vector3 linkLinePostion = textData.Position;
            Vector4 offset = textData.OutlineOffset;
            ETextOutlineLevel outlineLevel = textData.OutlineLevel;
            float scale = textData.Scale;
            Vector4 vertex;


            MCharData firstCharData = charDatas[0];
            // Starting at 1 means the minimum is always taken from at least the glyph's own x.
            float minX = 1f;
            if ((outlineLevel & ETextOutlineLevel.Up) != 0)
            {
                vertex = (firstCharData.vertex + offset) * scale * _txtRatio;
                minX = Mathf.Min(minX, vertex.x);
            }
            if ((outlineLevel & ETextOutlineLevel.Down) != 0)
            {
                vertex = (firstCharData.vertex - offset) * scale * _txtRatio;
                minX = Mathf.Min(minX, vertex.x);
            }

            vertex = firstCharData.vertex * scale * _txtRatio;
            minX = Mathf.Min(minX, vertex.x);
            float firstCharMinX = minX + linkLinePostion.x;
            if (firstCharMinX < -1f)
            {
                // A left overflow wins and returns at once. For example, a minimum of -1.03 gives
                // -1 - (-1.03) + 0.001 = 0.031, a small extra margin inside the edge.
                result = -1f - firstCharMinX + 0.001f;
                return result;
            }

            MCharData lastCharData = charDatas[textLength - 1];
            float maxX = -1f;
            if ((outlineLevel & ETextOutlineLevel.Up) != 0)
            {
                vertex = (lastCharData.vertex + offset) * scale * _txtRatio;
                maxX = Mathf.Max(maxX, vertex.x);
            }
            if ((outlineLevel & ETextOutlineLevel.Down) != 0)
            {
                vertex = (lastCharData.vertex - offset) * scale * _txtRatio;
                maxX = Mathf.Max(maxX, vertex.x);
            }

            vertex = lastCharData.vertex * scale * _txtRatio;
            maxX = Mathf.Max(maxX, vertex.x);
            float lastCharMaxX = maxX + linkLinePostion.x;

            if (lastCharMaxX > 1f)
            {
                // For example, a maximum of 1.02 gives 1 - 1.02 - 0.001 = -0.021, pulling the text
                // left.
                result = 1f - lastCharMaxX - 0.001f;
            }
            return result;

        }

        /// <summary>
        /// Shared assets are handed back to the loader. Texts still in the list are not returned to
        /// the pool here.
        /// </summary>
        public void OnRelease()
        {
            _meshVertexData = null;
            if (_meshGraphic != null)
            {
                _meshGraphic.OnRelease();
                _meshGraphic = null;
            }

            if (_txtConfigData != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_txtConfigData);
                _txtConfigData = null;
            }

            if (_txtFont != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_txtFont);
                _txtFont = null;
            }
            _meshName = string.Empty;
        }
    }
}
