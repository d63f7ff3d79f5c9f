/*
 * Builds flat screen-space HUD meshes in Unity by collecting quads into vertex buffers and
 * uploading them to a dynamic Mesh on a child GameObject. MHUDSpriteMesh turns a named sprite into
 * one quad or a 3x3 grid of quads. MHUDTextMesh walks a list of MTextData, asks the font for glyph
 * data, and emits up to three quads per character: two outline copies and the fill. Both write
 * through MMeshVertexData, which stores four vertices per quad, and MMeshGraphic, which builds the
 * triangles and pushes everything into the mesh. Sprite callers run BeginDraw, any number of
 * AddSprite calls, then OnDraw; text callers add or remove MTextData nodes and call OnDraw each
 * frame. MMeshCommon holds the static screen extent used to cull items lying off screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
using MoonCommonLib;
using MoonSerializable.HUDMesh;
using DG.Tweening;

namespace ZalnoRel.HUDMesh
{
    public sealed class MHUDSpriteMesh
    {
        /// <summary>
        /// Four grid lines per axis: the two padded outer edges and the two inner border edges,
        /// which split a sprite into 3x3 cells.
        /// </summary>
        private static readonly int MaxVertNum = 4;
        /// <summary>
        /// Static, so every instance shares it and each AddSpriteGrid call overwrites it; its
        /// contents are only meaningful inside that call.
        /// </summary>
        private static readonly Vector2[] s_VertScratch = new Vector2[MaxVertNum];

        /// <summary>
        /// Sprite lookup asset taken from the shared pool; when it fails to load it stays null and
        /// AddSprite does nothing.
        /// </summary>
        MNameToSpriteList _nameToSpriteList;
        /// <summary>
        /// Quad buffer for the current frame; AddSprite only appends, so BeginDraw must clear it.
        /// </summary>
        MMeshVertexData _meshVertexData;
        /// <summary>
        /// Left null when the asset failed to load, in which case no GameObject exists and OnDraw
        /// does nothing.
        /// </summary>
        MMeshGraphic _meshGraphic;

        /// <summary>
        /// The vertex buffer is created before the asset load, so BeginDraw still works after a
        /// failed load. Only the mesh object is skipped.
        /// </summary>
        public MHUDSpriteMesh(Transform parent, string pathData, string name, int deepZ, int layerID, int bufferNum)
        {
            _meshVertexData = new MMeshVertexData(bufferNum);
            _nameToSpriteList = MResLoader.singleton.GetSharedAssetFromPool<MNameToSpriteList>(pathData, ".asset");
            if (null == _nameToSpriteList)
            {
                MDebug.singleton.AddErrorLogF("_nameToSpriteList is null");
                return;
            }

            _meshGraphic = new MMeshGraphic(parent, name, _nameToSpriteList.material, deepZ, layerID);
        }

        /// <summary>
        /// Without this call, quads from earlier frames would pile up, because OnDraw re-uploads
        /// whatever is queued.
        /// </summary>
        public void BeginDraw()
        {
            if (_meshVertexData != null)
            {
                _meshVertexData.ClearAll();
            }
        }

        /// <summary>
        /// Rejects, in order: a none name, a zero size (unless isNoScale, which uses the sprite's
        /// stored size instead), a position off screen, and a name with no data. Only then does it
        /// pick the quad layout from the sprite type.
        /// </summary>
        public void AddSprite(ESpriteName spriteName, Vector3 position, Vector2 size, bool isNoScale = false)
        {
            if (spriteName == ESpriteName.none)
            {
                MDebug.singleton.AddWarningLogF("ESpriteName is none!!!");
                return;
            }
            if (!isNoScale && (size.x < Mathf.Epsilon || size.y < Mathf.Epsilon))
            {
                return;
            }
            // Half the size serves both as the culling margin and as the shift from the centre to
            // the lower-left corner.
            Vector2 halfSize = size * 0.5f;
            // Example: with SafeArea (1920,1080) and size (100,40), a position x of -60 is
            // rejected because -60 is not greater than -50.
            if (!MMeshCommon.IsUIScreenInner(ref position, ref halfSize))
            {
                return;
            }
            if (_nameToSpriteList == null)
                return;
            SpriteTypeData data = _nameToSpriteList.GetData(spriteName);
            if (data == null)
                return;
            // Z is dropped because all quads sit at z 0; depth comes from the deepZ given to
            // MMeshGraphic.
            Vector2 pos = new Vector2(position.x, position.y);
            switch (data.type)
            {
                // One quad covering the padded area of the sprite.
                case SpriteTypeData.Type.MULT_CELLS:
                    AddSpriteCell(data, ref pos, ref size, ref halfSize, isNoScale);
                    break;
                // These three types share the same 3x3 border slicing.
                case SpriteTypeData.Type.NINE_GRID:
                case SpriteTypeData.Type.SCALABLE_4:
                case SpriteTypeData.Type.SCALABLE_8:
                    AddSpriteGrid(data, ref pos, ref size, ref halfSize);
                    break;
                default:
                    MDebug.singleton.AddErrorLogF("unknown SpriteTypeData type:{0}", data.type);
                    break;
            }
        }

        /// <summary>
        /// Uploads the queued quads without clearing them, so calling it twice without BeginDraw
        /// shows the same sprites again.
        /// </summary>
        public void OnDraw()
        {
            if (_meshVertexData != null && _meshGraphic != null)
            {
                _meshGraphic.ApplyVertexData(_meshVertexData);
            }
        }

        /// <summary>
        /// After this, AddSprite returns early on the null list, and BeginDraw and OnDraw skip
        /// their work on the null fields.
        /// </summary>
        public void OnRelease()
        {
            if (_meshGraphic != null)
            {
                _meshGraphic.OnRelease();
                _meshGraphic = null;
            }
            _meshVertexData = null;
            _nameToSpriteList = null;
        }

        /// <summary>
        /// Shrinks a border pair proportionally when it meets or exceeds the size on that axis, so
        /// the two inner lines meet instead of crossing. Example: x=30, z=50 with width 60 gives
        /// scale 0.75, so 22.5 and 37.5. x and z are left/right, y and w are bottom/top.
        /// </summary>
        private static Vector4 GetAdjustedBorders(Vector4 border, ref Vector2 size)
        {
            float sumBorder = border.x + border.z;
            if (sumBorder >= size.x)
            {
                float scale = size.x / sumBorder;
                border.x *= scale;
                border.z *= scale;
            }
            sumBorder = border.y + border.w;
            if (sumBorder >= size.y)
            {
                float scale = size.y / sumBorder;
                border.y *= scale;
                border.w *= scale;
            }
            return border;
        }

        /// <summary>
        /// Padding (x left, y bottom, z right, w top, in source pixels) trims the sprite's empty
        /// margin. With isNoScale the quad uses the stored size centred on position. Otherwise the
        /// padding is scaled to the requested size. Example: stored 64x64, padding 4, requested
        /// 32x32, x at 100: min = 100+32*4/64-16 = 86, max = 100+32*60/64-16 = 114.
        /// </summary>
        private void AddSpriteCell(SpriteTypeData spriteTypeData, ref Vector2 position, ref Vector2 size, ref Vector2 halfSize, bool isNoScale)
        {
            if (isNoScale)
            {
                Vector2 posMin = new Vector2(position.x + spriteTypeData.padding.x - spriteTypeData.size.x * 0.5f, position.y + spriteTypeData.padding.y - spriteTypeData.size.y * 0.5f);
                Vector2 posMax = new Vector2(position.x + (spriteTypeData.size.x - spriteTypeData.padding.z) - spriteTypeData.size.x * 0.5f, position.y + (spriteTypeData.size.y - spriteTypeData.padding.w) - spriteTypeData.size.y * 0.5f);
                // UV entries 0 and 3 are the outermost texture coordinates, the same corners the
                // grid path uses for its outer lines.
                AddRect(ref posMin, ref posMax, ref spriteTypeData.m_UVScratch[0], ref spriteTypeData.m_UVScratch[3]);
            }
            else
            {
                Vector2 posMin = new Vector2(position.x + size.x * spriteTypeData.padding.x / spriteTypeData.size.x - halfSize.x, position.y + size.y * spriteTypeData.padding.y / spriteTypeData.size.y - halfSize.y);
                Vector2 posMax = new Vector2(position.x + size.x * (spriteTypeData.size.x - spriteTypeData.padding.z) / spriteTypeData.size.x - halfSize.x, position.y + size.y * (spriteTypeData.size.y - spriteTypeData.padding.w) / spriteTypeData.size.y - halfSize.y);
                AddRect(ref posMin, ref posMax, ref spriteTypeData.m_UVScratch[0], ref spriteTypeData.m_UVScratch[3]);
            }
        }

        /// <summary>
        /// Builds the four x lines and four y lines in sprite-local space from the lower-left
        /// corner, shifts them to screen space, then emits one quad per non-empty cell. UVs come
        /// from the same indices, so each cell maps to its matching atlas slice.
        /// </summary>
        private void AddSpriteGrid(SpriteTypeData spriteData, ref Vector2 position, ref Vector2 size, ref Vector2 halfSize)
        {
            Vector4 border = GetAdjustedBorders(spriteData.border, ref size);

            // Entry 0 is the padded lower-left edge and entry 3 the padded upper-right edge.
            s_VertScratch[0].Set(spriteData.padding.x, spriteData.padding.y);
            s_VertScratch[3].Set(size.x - spriteData.padding.z, size.y - spriteData.padding.w);

            // Inner lines are measured from the unpadded edges, not from the padding.
            s_VertScratch[1].x = border.x;
            s_VertScratch[1].y = border.y;

            s_VertScratch[2].x = size.x - border.z;
            s_VertScratch[2].y = size.y - border.w;

            // Moves local coordinates to screen space. Example: position (200,100) and size
            // (80,40) give offset (160,80).
            Vector2 offset = position - halfSize;
            for (int i = 0; i < MaxVertNum; ++i)
            {
                s_VertScratch[i] += offset;
            }

            // r walks the x lines and c the y lines; cell (r,c) spans line r to r+1 on x and c to
            // c+1 on y.
            for (int r = 0; r < 3; ++r)
            {
                int nextIndexR = r + 1;
                for (int c = 0; c < 3; ++c)
                {
                    int nextIndexC = c + 1;

                    if ((s_VertScratch[nextIndexR].x > s_VertScratch[r].x + Mathf.Epsilon) && (s_VertScratch[nextIndexC].y > s_VertScratch[c].y + Mathf.Epsilon))
                    {
                        AddRect(
                          ref s_VertScratch[r].x, ref s_VertScratch[c].y,
                          ref s_VertScratch[nextIndexR].x, ref s_VertScratch[nextIndexC].y,
                          ref spriteData.m_UVScratch[r].x, ref spriteData.m_UVScratch[c].y,
                          ref spriteData.m_UVScratch[nextIndexR].x, ref spriteData.m_UVScratch[nextIndexC].y);
                    }
                }
            }
        }

        private void AddRect(ref float posMinX, ref float posMinY, ref float posMaxX, ref float posMaxY, ref float uvMinX, ref float uvMinY, ref float uvMaxX, ref float uvMaxY)
        {
            _meshVertexData.AddRect(
                     posMinX, posMinY,
                     posMaxX, posMaxY,
                     uvMinX, uvMinY,
                     uvMaxX, uvMaxY);
        }

        private void AddRect(ref Vector2 posMin, ref Vector2 posMax, ref Vector2 uvMin, ref Vector2 uvMax)
        {
            _meshVertexData.AddRect(
                     posMin.x, posMin.y,
                     posMax.x, posMax.y,
                     uvMin.x, uvMin.y,
                     uvMax.x, uvMax.y);
        }

        /// <summary>
        /// Takes positions by value, so computed Vector2 values can be passed without locals.
        /// </summary>
        private void AddRect(Vector2 posMin, Vector2 posMax, ref Vector2 uvMin, ref Vector2 uvMax)
        {
            _meshVertexData.AddRect(
                     posMin.x, posMin.y,
                     posMax.x, posMax.y,
                     uvMin.x, uvMin.y,
                     uvMax.x, uvMax.y);
        }
    }

    public sealed class MHUDTextMesh
    {
        /// <summary>
        /// Font list asset from the shared pool, returned in OnRelease.
        /// </summary>
        MNameToFontList _nameToFontData;
        Font _font;

        MMeshVertexData _meshVertexData;
        MMeshGraphic _meshGraphic;
        /// <summary>
        /// Pooled list of text entries; the nodes returned by AddTextData are the handles
        /// RemoveTextDataNode needs.
        /// </summary>
        MDoublyList<MTextData> _dataLinkedList;
        /// <summary>
        /// Set when Unity rebuilds this font's texture. Glyph UVs are then stale, so every visible
        /// entry re-requests its characters on the next pass.
        /// </summary>
        bool _isFontTextRebuilt;
        /// <summary>
        /// Frame of the last OnDraw, or -1 before the first one.
        /// </summary>
        int _lastDrawFrame;

        private int LinkedCount
        {
            get
            {
                return _dataLinkedList.Count;
            }
        }

        /// <summary>
        /// Subscribes to the static Font.textureRebuilt event. OnRelease must run to unsubscribe,
        /// or the event keeps this instance reachable and keeps calling it.
        /// </summary>
        public MHUDTextMesh(Transform parent, string pathData, EFontName fontNameType, string name, int deepZ, int layerID, int bufferNum)
        {
            _meshVertexData = new MMeshVertexData(bufferNum);
            _nameToFontData = MResLoader.singleton.GetSharedAssetFromPool<MNameToFontList>(pathData, ".asset");
            _font = _nameToFontData.GetData(fontNameType);
            _meshGraphic = new MMeshGraphic(parent, name, MFont.material, deepZ, layerID);
            _dataLinkedList = MActionObjectPool<MDoublyList<MTextData>>.Get();

            _isFontTextRebuilt = false;
            Font.textureRebuilt += RebuiltFontTexture;
            _lastDrawFrame = -1;
        }

        Font MFont
        {
            get { return _font; }
        }

        /// <summary>
        /// The event fires for every font, so it is filtered to this one. If OnDraw already ran
        /// this frame, it redraws at once so the frame does not show stale UVs; otherwise the flag
        /// waits for the next OnDraw.
        /// </summary>
        void RebuiltFontTexture(Font font)
        {
            if (font == MFont)
            {
                _isFontTextRebuilt = true;
                if (Time.frameCount == _lastDrawFrame)
                {
                    OnDraw();
                }
            }
        }

        /// <summary>
        /// Marks the entry dirty so the next OnDraw requests its glyphs. Returns null for null
        /// input.
        /// </summary>
        public MDoublyList<MTextData>.ListNode AddTextData(MTextData textData)
        {
            if (textData != null)
            {
                textData.SetDirty();
                return _dataLinkedList.AddTail(textData);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("AddTextData textData is null");
                return null;
            }
        }

        /// <summary>
        /// Only unlinks the node; the MTextData itself is not released here.
        /// </summary>
        public void RemoveTextDataNode(MDoublyList<MTextData>.ListNode textDataListNode)
        {
            if (textDataListNode != null)
            {
                _dataLinkedList.Delete(textDataListNode);
            }
            else
            {
                MDebug.singleton.AddErrorLogF("RemoveTextData textDataListNode is null");
            }
        }

        /// <summary>
        /// For each visible entry that changed, or every visible entry after a texture rebuild,
        /// asks the font to render the string's glyphs, then rebuilds the entry's character quads.
        /// </summary>
        private void RequestCharacters()
        {
            if (LinkedCount > 0)
            {
                for (MDoublyList<MTextData>.ListNode textDataListNode = _dataLinkedList.Begin();
                    textDataListNode != _dataLinkedList.End(); textDataListNode = _dataLinkedList.Next(textDataListNode))
                {
                    if (textDataListNode.isValid)
                    {
                        MTextData textData = textDataListNode.data;
                        if (textData.Visible && (_isFontTextRebuilt || textData.ContextIsChange))
                        {
                            if (!string.IsNullOrEmpty(textData.Context))
                            {
                                // Must come before RequestCharData, because Unity's
                                // GetCharacterInfo only returns glyphs already placed in the
                                // dynamic font texture.
                                MFont.RequestCharactersInTexture(textData.Context, textData.Size, textData.Style);
                            }
                            textData.RequestCharData(MFont);
                        }
                    }
                }
            }
            // Cleared after the loop, so every entry sees the same rebuild state in one pass, and
            // cleared even when the list is empty.
            _isFontTextRebuilt = false;
        }

        /// <summary>
        /// Rebuilds the whole buffer from scratch on every call; the upload runs even when nothing
        /// is visible, which leaves the mesh empty.
        /// </summary>
        public void OnDraw()
        {
            _lastDrawFrame = Time.frameCount;
            RequestCharacters();
            _meshVertexData.ClearAll();
            if (LinkedCount > 0)
            {
                for (MDoublyList<MTextData>.ListNode textDataListNode = _dataLinkedList.Begin();
                    textDataListNode != _dataLinkedList.End(); textDataListNode = _dataLinkedList.Next(textDataListNode))
                {
                    if (textDataListNode.isValid)
                    {
                        MTextData textData = textDataListNode.data;
                        // After RequestCharData this counts emitted glyphs, with colour-tag
                        // characters excluded.
                        int contextLen = textData.ContextLength;
                        if (textData.Visible && contextLen > 0)
                        {
                            Vector3 position = textData.Position;
                            // Already half extents: half the text width and half the font size,
                            // matching the centring done in RequestCharData.
                            Vector2 size = new Vector2(textData.Width * 0.5f, textData.Size * 0.5f);
                            if (MMeshCommon.IsUIScreenInner(ref position, ref size))
                            {
                                // OutlineOffset is (o,-o,o,-o). Adding it moves a glyph quad right
                                // and down; subtracting moves it left and up. Example: o=1 gives
                                // copies shifted by (+1,-1) and (-1,+1).
                                Vector4 offset = textData.OutlineOffset;
                                ETextOutlineLevel outlineLevel = textData.OutlineLevel;
                                Color outlineColor = textData.OutlineColor;
                                // Scale is applied to centred local vertices before adding
                                // position, so text grows around its centre.
                                float charScale = textData.Scale;
                                List<MCharData> charDatas = textData.CharDatas;
                                for (int i = 0; i < contextLen; ++i)
                                {
                                    // Level is a flag set; each bit adds one outline copy, drawn
                                    // in OutlineColor.
                                    if (0 != (outlineLevel & ETextOutlineLevel.Max))
                                    {
                                        _meshVertexData.AddVertexData((charDatas[i].vertex + offset) * charScale,
                                           ref charDatas[i].uvBottomLeft, ref charDatas[i].uvTopLeft, ref charDatas[i].uvTopRight, ref charDatas[i].uvBottomRight,
                                           ref position, ref outlineColor);
                                    }
                                    if (0 != (outlineLevel & ETextOutlineLevel.Min))
                                    {
                                        _meshVertexData.AddVertexData((charDatas[i].vertex - offset) * charScale,
                                             ref charDatas[i].uvBottomLeft, ref charDatas[i].uvTopLeft, ref charDatas[i].uvTopRight, ref charDatas[i].uvBottomRight,
                                             ref position, ref outlineColor);
                                    }

                                    // The fill quad is added last, so its triangles follow the
                                    // outline quads in the mesh.
                                    _meshVertexData.AddVertexData(charDatas[i].vertex * charScale,
                                        ref charDatas[i].uvBottomLeft, ref charDatas[i].uvTopLeft, ref charDatas[i].uvTopRight, ref charDatas[i].uvBottomRight,
                                        ref position, ref charDatas[i].color);
                                }
                            }
                        }
                    }
                }
            }

            _meshGraphic.ApplyVertexData(_meshVertexData);
        }

        /// <summary>
        /// Unsubscribes first, then returns the list to its pool and the font asset to the loader.
        /// MTextData entries still in the list are not released here.
        /// </summary>
        public void OnRelease()
        {
            Font.textureRebuilt -= RebuiltFontTexture;
            _meshVertexData = null;
            if (_meshGraphic != null)
            {
                _meshGraphic.OnRelease();
                _meshGraphic = null;
            }
            if (_dataLinkedList != null)
            {
                MActionObjectPool<MDoublyList<MTextData>>.Release(_dataLinkedList);
                _dataLinkedList = null;
            }
            if (_nameToFontData != null)
            {
                MResLoader.singleton.ReleaseSharedAsset(_nameToFontData);
                _nameToFontData = null;
            }
            _font = null;
        }
    }

    /// <summary>
    /// One glyph quad. vertex packs minX, minY, maxX, maxY relative to the text centre, and each
    /// corner keeps its own UV as the font reports it.
    /// </summary>
    class MCharData
    {
        public Vector4 vertex;
        public Vector2 uvBottomLeft;
        public Vector2 uvTopLeft;
        public Vector2 uvTopRight;
        public Vector2 uvBottomRight;
        public Color color;
    }

    /// <summary>
    /// Pooled text entry. Get must run before use because it creates the char list; Release returns
    /// that list. Setters that change glyph shape or colour set the dirty flag that MHUDTextMesh
    /// checks.
    /// </summary>
    public class MTextData : IActionObjectPool
    {
        private bool _isVisible;

        private string _context;
        private int _contextLen;
        private Vector3 _position;
        private Color _color;
        private int _size;
        private float _scale;
        private float _width;
        private ETextOutlineLevel _outlineLevel;
        private Color _outlineColor;
        private int _charDistance;
        private Vector4 _outlineOffset; // 描边偏差值
        private FontStyle _style = FontStyle.Normal;

        /// <summary>
        /// Matches a colour tag with a hex value; group 1 is the hex code, group 2 the inner text.
        /// The match is non-greedy, and Singleline lets the text span newlines.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex _ColorRegex = new System.Text.RegularExpressions.Regex("<color=(#[a-fA-F0-9]+)>(.*?)(</color>)", System.Text.RegularExpressions.RegexOptions.Singleline);
        /// <summary>
        /// Pooled entries are reused across rebuilds and never trimmed; entries past ContextLength
        /// hold stale data.
        /// </summary>
        private List<MCharData> _listCharDatas;
        /// <summary>
        /// Dirty flag; cleared only by RequestCharData.
        /// </summary>
        private bool _contextIsChange;

        public MTextData()
        {

        }

        internal List<MCharData> CharDatas
        {
            get
            {
                return _listCharDatas;
            }
        }

        public bool ContextIsChange
        {
            get
            {
                return _contextIsChange;
            }
        }

        /// <summary>
        /// Not marked dirty, because position is applied only at draw time.
        /// </summary>
        public Vector3 Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        public Color TextColor
        {
            set
            {
                _color = value;
                SetDirty();
            }
            get
            {
                return _color;
            }
        }

        public int Size
        {
            get
            {
                return _size;
            }
        }

        /// <summary>
        /// The Context setter stores the raw string length, but RequestCharData replaces it with
        /// the glyph count. Example: "&lt;color=#FF0000&gt;Hi&lt;/color&gt;" (25 chars) becomes 2.
        /// </summary>
        public int ContextLength
        {
            get
            {
                return _contextLen;
            }
        }

        /// <summary>
        /// Marks dirty only when the reference or value actually changes.
        /// </summary>
        public string Context
        {
            set
            {
                if (_context != value)
                {
                    _context = value;
                    _contextLen = _context != null ? _context.Length : 0;
                    SetDirty();
                }
            }
            get
            {
                return _context;
            }
        }

        public FontStyle Style
        {
            get
            {
                return _style;
            }
            set
            {
                if (_style != value)
                {
                    SetDirty();
                    _style = value;
                }
            }
        }

        public float Width
        {
            get { return _width; }
        }

        /// <summary>
        /// 缩放倍率
        /// </summary>
        public float Scale
        {
            // Not marked dirty, because scale is applied to vertices in MHUDTextMesh.OnDraw and
            // glyphs need no re-request.
            get { return _scale; }
            set { _scale = value; }
        }

        public ETextOutlineLevel OutlineLevel
        {
            get { return _outlineLevel; }
        }

        /// <summary>
        /// Applied at draw time, so a change needs no glyph rebuild.
        /// </summary>
        public Color OutlineColor
        {
            get { return _outlineColor; }
            set
            {
                _outlineColor = value;
            }
        }

        public Vector4 OutlineOffset
        {
            get { return _outlineOffset; }
        }

        /// <summary>
        /// Extra pixels of spacing, added during width accumulation in RequestCharData.
        /// </summary>
        public int CharDistance
        {
            get
            {
                return _charDistance;
            }
            set
            {
                if (_charDistance != value)
                {
                    SetDirty();
                    _charDistance = value;
                }
            }
        }

        /// <summary>
        /// Marks dirty on change, so text edited while hidden is rebuilt once it is shown.
        /// </summary>
        public bool Visible
        {
            set
            {
                if (_isVisible != value)
                {
                    _isVisible = value;
                    SetDirty();
                }
            }
            get
            {
                return _isVisible;
            }
        }

        internal void SetDirty()
        {
            _contextIsChange = true;
        }

        /// <summary>
        /// Example: a config OutlineOffset of 2 yields (2,-2,2,-2).
        /// </summary>
        internal void SetDataByConfig(MTextConfigData data)
        {
            _style = data.Style;
            _size = data.Size;
            _color = data.MColor;
            _outlineColor = data.OutlineColor;
            _outlineLevel = data.OutlineLevel;
            _charDistance = data.CharDistance;
            _outlineOffset = new Vector4(1, -1, 1, -1) * (float)data.OutlineOffset;
            SetDirty();
        }


        /// <summary>
        /// Rebuilds the glyph quads. Precondition: Get has run, and the font texture already holds
        /// these characters. Tag text is skipped, glyphs are laid out left to right by advance, and
        /// the result is centred.
        /// </summary>
        internal void RequestCharData(Font font)
        {
            _contextIsChange = false;
            _contextLen = 0;
            // Null or empty content leaves ContextLength 0, so OnDraw draws nothing for this
            // entry.
            if (string.IsNullOrEmpty(Context)) return;
            int colorRegexIdx = -1;
            var colorRegexCollection = _ColorRegex.Matches(Context);
            if (colorRegexCollection.Count > 0)
            {
                colorRegexIdx = 0;
            }
            // Snapshot of the pooled entries that already exist, so they are reused before new
            // ones are pulled from the pool.
            int characterInfoCount = _listCharDatas.Count;
            _width = 0;
            Color color = TextColor;
            for (int i = 0; i < Context.Length; ++i)
            {
                // Only the current match is checked; matches come in string order, and the index
                // moves on at each closing tag.
                if (colorRegexIdx >= 0 && colorRegexIdx < colorRegexCollection.Count)
                {
                    System.Text.RegularExpressions.Match match = colorRegexCollection[colorRegexIdx];
                    if (i >= match.Index)
                    {
                        // Inside a match, the opening position switches colour, the last position
                        // restores TextColor, and any other character outside group 2 belongs to a
                        // tag and is skipped.
                        if (i == match.Index)
                        {
                            // An unparsable hex value falls back to the default colour.
                            if (!ColorUtility.TryParseHtmlString(match.Groups[1].Value, out color))
                            {
                                color = TextColor;
                            }
                            continue;
                        }
                        else if (i == match.Index + match.Length - 1)
                        {
                            colorRegexIdx++;
                            color = TextColor;
                            continue;
                        }
                        else if ((i < match.Groups[2].Index) || (i >= match.Groups[2].Index + match.Groups[2].Length))
                        {
                            continue;
                        }
                    }
                }

                // A missing glyph is only logged; layout continues with whatever GetCharacterInfo
                // returns.
                if (!font.HasCharacter(Context[i]))
                {
                    MDebug.singleton.AddErrorLogF("font dont has char[{0}] characterInfo.Length:{1}", Context[i], font.characterInfo.Length);
                }
                CharacterInfo tempChar;
                font.GetCharacterInfo(Context[i], out tempChar, _size, _style);
                if (_contextLen >= characterInfoCount)
                {
                    _listCharDatas.Add(MCommonObjectPool<MCharData>.Get());
                }
                // The running width shifts each glyph to the right of the previous one.
                _listCharDatas[_contextLen].vertex.Set(tempChar.minX + Width, tempChar.minY, tempChar.maxX + Width, tempChar.maxY);
                _listCharDatas[_contextLen].uvBottomLeft = tempChar.uvBottomLeft;
                _listCharDatas[_contextLen].uvTopLeft = tempChar.uvTopLeft;
                _listCharDatas[_contextLen].uvTopRight = tempChar.uvTopRight;
                _listCharDatas[_contextLen].uvBottomRight = tempChar.uvBottomRight;
                _listCharDatas[_contextLen].color = color;
                // Italic styles round an advance widened by 1.2x. Example: advance 11 gives 13.2,
                // rounded to 13.
                if ((FontStyle.Italic == tempChar.style) || (FontStyle.BoldAndItalic == tempChar.style))
                {   // 1 像素处理 奇偶 错乱问题
                    _width += Mathf.Round(tempChar.advance * 1.2f);
                }
                else
                {
                    _width += tempChar.advance;
                }
                // Spacing is added after every glyph but the first. Three glyphs with advance 10
                // and spacing 2 start at 0, 10 and 22, and the width ends at 34.
                if (_contextLen > 0)
                {
                    _width += _charDistance;
                }
                _contextLen++;
            }
            // Centres the block on the origin. Example: width 34 and size 20 shift every quad by
            // (-17,-10).
            float sizeX = Width * -0.5f;
            float sizeY = Size * -0.5f;
            Vector4 offset = new Vector4(sizeX, sizeY, sizeX, sizeY);
            for (int i = 0; i < _contextLen; ++i)
            {
                _listCharDatas[i].vertex += offset;
            }
        }

        /// <summary>
        /// Pool hook: takes a fresh char list and marks dirty so the first draw builds glyphs.
        /// </summary>
        public void Get()
        {
            _listCharDatas = MListPool<MCharData>.Get();
            SetDirty();
        }

        /// <summary>
        /// Pool hook: resets content, colour, style, scale and position, and returns each char
        /// entry and the list to their pools.
        /// </summary>
        public void Release()
        {
            _context = null;
            _contextLen = 0;
            _color = Color.white;
            _style = FontStyle.Normal;
            _scale = 1;
            _position = Vector3.zero;
            if (_listCharDatas != null)
            {
                for (int i = _listCharDatas.Count - 1; i >= 0; --i)
                {
                    MCommonObjectPool<MCharData>.Release(_listCharDatas[i]);
                }
                MListPool<MCharData>.Release(_listCharDatas);
                _listCharDatas = null;
            }
        }

        public void Destory()
        {

        }
    }

    /// <summary>
    /// Four parallel lists in which every four consecutive entries form one quad; triangle indices
    /// are built only in ApplyMesh.
    /// </summary>
    sealed class MMeshVertexData
    {
        List<Vector3> _meshVertices;
        List<Vector2> _meshUVs;
        List<Color> _meshColors;
        List<int> _meshTriangles;

        public MMeshVertexData(int meshNum)
        {
            // Rounds down to a multiple of 4 to give the initial capacity, e.g. 1002 becomes 1000
            // vertices and 1500 indices. The lists can still grow past it.
            int meshSafeNum = meshNum & ~3;
            _meshVertices = new List<Vector3>(meshSafeNum);
            _meshUVs = new List<Vector2>(meshSafeNum);
            _meshColors = new List<Color>(meshSafeNum);
            _meshTriangles = new List<int>((meshSafeNum >> 1) * 3);
        }


        /// <summary>
        /// Clear keeps list capacity, so steady per-frame use reuses the same storage.
        /// </summary>
        public void ClearAll()
        {
            if (_meshColors != null) _meshColors.Clear();
            if (_meshVertices != null) _meshVertices.Clear();
            if (_meshUVs != null) _meshUVs.Clear();
            if (_meshTriangles != null) _meshTriangles.Clear();
        }

        /// <summary>
        /// Corners go bottom-left, top-left, top-right, bottom-right. Seen with y up, that order is
        /// clockwise, which Unity treats as front-facing with the triangle pattern in ApplyMesh.
        /// </summary>
        public void AddVertexData(float posX, float posY, float posZ, float posW, ref Vector4 uv, ref Color color)
        {
            _meshVertices.Add(new Vector3(posX, posY));
            _meshUVs.Add(new Vector2(uv.x, uv.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(posX, posW));
            _meshUVs.Add(new Vector2(uv.x, uv.w));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(posZ, posW));
            _meshUVs.Add(new Vector2(uv.z, uv.w));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(posZ, posY));
            _meshUVs.Add(new Vector2(uv.z, uv.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));
        }

        /// <summary>
        /// vertexs packs minX, minY, maxX, maxY; each corner is offset by position and given its
        /// own glyph UV.
        /// </summary>
        public void AddVertexData(Vector4 vertexs, ref Vector2 uvBottomLeft, ref Vector2 uvTopLeft, ref Vector2 uvTopRight, ref Vector2 uvBottomRight, ref Vector3 position, ref Color color)
        {
            _meshVertices.Add(new Vector3(vertexs.x + position.x, vertexs.y + position.y, 0));
            _meshUVs.Add(new Vector2(uvBottomLeft.x, uvBottomLeft.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(vertexs.x + position.x, vertexs.w + position.y, 0));
            _meshUVs.Add(new Vector2(uvTopLeft.x, uvTopLeft.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(vertexs.z + position.x, vertexs.w + position.y, 0));
            _meshUVs.Add(new Vector2(uvTopRight.x, uvTopRight.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));

            _meshVertices.Add(new Vector3(vertexs.z + position.x, vertexs.y + position.y, 0));
            _meshUVs.Add(new Vector2(uvBottomRight.x, uvBottomRight.y));
            _meshColors.Add(new Color(color.r, color.g, color.b, color.a));
        }

        /// <summary>
        /// Colour is fixed to white, so sprite colour comes only from the texture.
        /// </summary>
        public void AddRect(float posMinX, float posMinY, float posMaxX, float posMaxY, float uvMinX, float uvMinY, float uvMaxX, float uvMaxY)
        {
            _meshVertices.Add(new Vector3(posMinX, posMinY, 0));
            _meshUVs.Add(new Vector2(uvMinX, uvMinY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posMinX, posMaxY, 0));
            _meshUVs.Add(new Vector2(uvMinX, uvMaxY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posMaxX, posMaxY, 0));
            _meshUVs.Add(new Vector2(uvMaxX, uvMaxY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posMaxX, posMinY, 0));
            _meshUVs.Add(new Vector2(uvMaxX, uvMinY));
            _meshColors.Add(Color.white);
        }

        /// <summary>
        /// Takes four free corners, allowing quads that are not axis-aligned, while UVs stay an
        /// axis-aligned rectangle.
        /// </summary>
        public void AddRect(ref float posLdX, ref float posLdY,
                            ref float posLuX, ref float posLuY,
                            ref float posRuX, ref float posRuY,
                            ref float posRdX, ref float posRdY,
                            ref float uvMinX, ref float uvMinY,
                            ref float uvMaxX, ref float uvMaxY)
        {
            _meshVertices.Add(new Vector3(posLdX, posLdY, 0));
            _meshUVs.Add(new Vector2(uvMinX, uvMinY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posLuX, posLuY, 0));
            _meshUVs.Add(new Vector2(uvMinX, uvMaxY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posRuX, posRuY, 0));
            _meshUVs.Add(new Vector2(uvMaxX, uvMaxY));
            _meshColors.Add(Color.white);

            _meshVertices.Add(new Vector3(posRdX, posRdY, 0));
            _meshUVs.Add(new Vector2(uvMaxX, uvMinY));
            _meshColors.Add(Color.white);
        }

        /// <summary>
        /// Emits two triangles per quad: (i,i+1,i+2) and (i+2,i+3,i). Example: the quad starting at
        /// 4 gives 4,5,6,6,7,4. Clearing the mesh first keeps old indices from pointing past the
        /// new vertex count. A new Mesh uses 16-bit indices, so at most 65536 vertices (16384
        /// quads) can be indexed.
        /// </summary>
        public void ApplyMesh(Mesh ms)
        {
            ms.Clear();
            _meshTriangles.Clear();
            for (int i = 0, count = _meshVertices.Count; i < count; i += 4)
            {
                _meshTriangles.Add(i);
                _meshTriangles.Add(i + 1);
                _meshTriangles.Add(i + 2);
                _meshTriangles.Add(i + 2);
                _meshTriangles.Add(i + 3);
                _meshTriangles.Add(i);
            }
            ms.SetVertices(_meshVertices);
            ms.SetUVs(0, _meshUVs);
            ms.SetColors(_meshColors);
            ms.SetTriangles(_meshTriangles, 0);
        }
    }

    sealed class MMeshGraphic
    {
        public GameObject gameObj;
        public Mesh mesh;
        MeshFilter meshFilter;
        public MeshRenderer meshRenderer;

        public MMeshGraphic(Transform parent, string name, Material mat, int deepZ, int layerID)
        {
            // create Mesh
            gameObj = new GameObject(name)
            {
                layer = layerID
            };
            meshRenderer = gameObj.AddComponent<MeshRenderer>();
            // Lighting, shadows, probes, motion vectors and occlusion are all turned off for this
            // unlit flat geometry.
            meshRenderer.lightProbeUsage = LightProbeUsage.Off;
            meshRenderer.reflectionProbeUsage = ReflectionProbeUsage.Off;
            meshRenderer.receiveShadows = false;
            meshRenderer.shadowCastingMode = ShadowCastingMode.Off;
            meshRenderer.motionVectorGenerationMode = MotionVectorGenerationMode.ForceNoMotion;
            meshRenderer.allowOcclusionWhenDynamic = false;
            meshRenderer.sharedMaterial = mat;

            meshFilter = gameObj.AddComponent<MeshFilter>();
            mesh = new Mesh
            {
                name = name
            };
            // Hints Unity that the mesh is rewritten often.
            mesh.MarkDynamic();
            meshFilter.mesh = mesh;
            Transform transform = gameObj.GetComponent<Transform>();
            transform.SetParent(parent);
            transform.localRotation = Quaternion.identity;
            transform.localScale = Vector3.one;
            // Local z sets the layer depth, since every vertex is written at z 0.
            transform.localPosition = new Vector3(0, 0, deepZ);
        }

        /// <summary>
        /// Detaches the mesh from the filter while it is rewritten, reattaches it, then replaces
        /// the recalculated bounds with the fixed box.
        /// </summary>
        public void ApplyVertexData(MMeshVertexData vertexData)
        {
            meshFilter.mesh = null;
            vertexData.ApplyMesh(mesh);
            UpdateBounds(mesh);
            meshFilter.mesh = mesh;
        }

        /// <summary>
        /// In local space it spans 25 to 75 on x and y, with zero depth.
        /// </summary>
        static Bounds meshBoundsSize = new Bounds(new Vector3(50, 50, 0), new Vector3(50, 50, 0));  //The boundary is large enough to determine if it is visible

        static void UpdateBounds(Mesh ms)
        {
            ms.bounds = meshBoundsSize;
        }

        /// <summary>
        /// Unity destroys the GameObject at the end of the frame; the references are dropped right
        /// away.
        /// </summary>
        public void OnRelease()
        {
            UnityEngine.Object.Destroy(gameObj);

            gameObj = null;
            mesh = null;
            meshFilter = null;
            meshRenderer = null;
        }
    }

    /// <summary>
    /// SafeArea should be set to the screen extent before culling; at its default of zero only
    /// items within half their size of the origin pass.
    /// </summary>
    public class MMeshCommon
    {
        private static Vector2 _safeArea;
        public static Vector2 SafeArea
        {
            get { return _safeArea; }
            set { _safeArea = value; }
        }
        /// <summary>
        /// True when the centre lies within half the item's size outside the rectangle from (0,0)
        /// to SafeArea. Example: SafeArea (1920,1080) and halfSize (50,20) accept x in (-50,1970)
        /// and y in (-20,1100).
        /// </summary>
        public static bool IsUIScreenInner(ref Vector3 pos, ref Vector2 halfSize)
        {
            return pos.x > 0 - halfSize.x && pos.x < (_safeArea.x + halfSize.x) && pos.y > 0 - halfSize.y && pos.y < (_safeArea.y + halfSize.y);
        }


        /// <summary>
        /// Same test against an explicit rectangle instead of the static extent.
        /// </summary>
        public static bool IsScreenInner(ref Vector3 pos, ref Vector2 halfSize, ref Rect safeArea)
        {
            return pos.x > safeArea.xMin - halfSize.x && pos.x < (safeArea.xMax + halfSize.x) && pos.y > safeArea.yMin - halfSize.y && pos.y < (safeArea.yMax + halfSize.y);
        }
    }
}
