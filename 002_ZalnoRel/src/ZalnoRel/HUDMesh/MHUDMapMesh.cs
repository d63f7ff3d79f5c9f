/*
 * Draws map sprites from one texture atlas into a single batched mesh, placed in a -1..1 space.
 * Init loads the atlas asynchronously, and only its callback creates the vertex buffer, material,
 * hidden mesh graphic and sprite cache. Each frame the caller runs BeginDraw to clear the
 * vertices, AddSprite once per sprite, then OnDraw to upload them. Sprite metadata is cached per
 * name and loaded the first time a name is asked for. OnRelease cancels a pending load and returns
 * every pooled or shared resource.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using MoonSerializable.HUDMesh;
using MoonCommonLib;
using UVector3 = UnityEngine.Vector3;
using UQuaternion = UnityEngine.Quaternion;
using UColor = UnityEngine.Color;
using UVector2 = UnityEngine.Vector2;
using UVector4 = UnityEngine.Vector4;

namespace ZalnoRel.HUDMesh
{
    public sealed class MHUDMapMesh
    {
        /// <summary>
        /// Filled by AddSprite and emptied by BeginDraw; it stays null until the atlas has loaded,
        /// and every draw path checks it.
        /// </summary>
        private MMeshVertexData _meshVertexData;
        private MMeshGraphic _meshGraphic;
        /// <summary>
        /// Converts sprite pixel sizes to -1..1 units. It stays 1 until SetRtSize is called.
        /// </summary>
        private float _spriteRatio;
        /// <summary>
        /// Rented from MDictionaryPool in the load callback and returned in OnRelease. It is null
        /// before Init completes, so GetSpriteData returns null until then.
        /// </summary>
        private Dictionary<string, SpriteTypeData> _spriteTypeDic;

        private string _atlasName;
        private string _meshName;
        private Texture2D _tex;
        private Material _meshMat;
        private Action _initCallback;
        
        public MeshRenderer meshRenderer
        {
            get
            {
                if (_meshGraphic == null) return null;
                return _meshGraphic.meshRenderer;
            }
        }

        public bool IsInited { get { return _isInited; } }
        private bool _isInited = false;
        /// <summary>
        /// Id of the pending atlas load; 0 means no load is in flight.
        /// </summary>
        private uint _initTask = 0;
        
        public MHUDMapMesh(string meshName, string atlasName, Action initCompleteCb = null)
        {
            _atlasName = atlasName;
            _meshName = meshName;
            _spriteRatio = 1f;
            _isInited = false;
            _initCallback = initCompleteCb;
        }
        
        /// <summary>
        /// Only catches a second call while the first load is still pending, because the callback
        /// resets _initTask to 0.
        /// </summary>
        public void Init()
        {
            if (_initTask != 0)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("Duplicate init MHUDMapMesh");
                return;
            }

            // The lambda runs later, when the loader finishes. OnRelease cancels it through
            // _initTask so it cannot build resources after release.
            _initTask = MSingleton<MResLoader>.singleton.GetSharedAssetAsync<Texture2D>("UI/Atlas/" + _atlasName, ".png", (UnityEngine.Object asset,object cbObj,uint taskId) =>
            {
                _initTask = 0;
                _tex = asset as Texture2D;
                // If the load fails, the completion callback is dropped without being invoked and
                // IsInited stays false.
                if (_tex == null)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("{0} load failed", "UI/Atlas/" + _atlasName);
                    _initCallback = null;
                    return;
                }

                _meshVertexData = new MMeshVertexData(512);
                _meshMat = MSingleton<MResLoader>.singleton.CreateMatFromPool("Materials/MapMesh");
                _meshMat.SetTexture(MShaderPropertyID._MainTex, _tex);
                _meshGraphic = new MMeshGraphic(null, _meshName, _meshMat, 0, MLayer.ID_RTFACTORY);
                _spriteTypeDic = MDictionaryPool<string, SpriteTypeData>.Get();

                // The graphic lives on the render-target layer and survives scene loads. It starts
                // inactive, so the owner decides when it shows.
                UnityEngine.Object.DontDestroyOnLoad(_meshGraphic.gameObj);
                _meshGraphic.gameObj.SetActive(false);
                _isInited = true;
                _initCallback?.Invoke();
                _initCallback = null;
            }, null);
        }
        
        public void BeginDraw()
        {
            if (_meshVertexData != null)
            {
                _meshVertexData.ClearAll();
            }
        }
        
        /// <summary>
        /// Entries are cached even while their data is still loading. A later AddSprite for the
        /// same name finds the same object and draws once IsLoading clears.
        /// </summary>
        public SpriteTypeData GetSpriteData(string spriteName)
        {
            if (string.IsNullOrEmpty(spriteName))
            {
                return null;
            }
            
            if (_spriteTypeDic == null)
            {
                return null;
            }
            
            SpriteTypeData spriteTypeData;
            if (_spriteTypeDic.TryGetValue(spriteName , out spriteTypeData))
            {
                return spriteTypeData;
            }
            
            spriteTypeData = new SpriteTypeData();
            spriteTypeData.Load(_atlasName, spriteName);
            _spriteTypeDic.Add(spriteName , spriteTypeData);
            return spriteTypeData;
        }
        
        public void SetRtSize(float size)
        {
            if (size <= 0f)
            {
                MSingleton<MDebug>.singleton.AddErrorLogF("invalid size {0}", size);
                return;
            }
            
            // The render target spans 2 units (-1..1) across size pixels. For example, size 512
            // gives 2/512 = 0.0039, so a 64-pixel sprite at scale 1 covers 0.25 units.
            _spriteRatio = 2f / size;
        }
        
        /// <summary>
        /// Four stops per axis (outer edge, border, border, outer edge) split a sliced sprite into
        /// a 3x3 grid of cells.
        /// </summary>
        private static readonly int MaxVertNum = 4;

        /// <summary>
        /// A scratch buffer shared by all instances and overwritten by each AddSpriteGrid call. Its
        /// contents mean nothing outside that call.
        /// </summary>
        private static readonly UVector2[] s_VertScratch = new UVector2[MaxVertNum];

        /// <summary>
        /// Here size is a per-axis multiplier on the sprite's own pixel size, not a size in -1..1
        /// units.
        /// </summary>
        public void AddSprite(string spriteName, UVector2 position, UVector2 size,UQuaternion rotation)
        {
            SpriteTypeData spriteTypeData = GetSpriteData(spriteName);
            
            // A sprite that is still loading is skipped this frame and drawn on a later frame.
            if (spriteTypeData == null || spriteTypeData.IsLoading)
            {
                return;
            }
            
            // Sprites whose center lies outside the -1..1 square on either axis are dropped
            // without a log.
            if (position.x >= -1f && position.x <= 1f && position.y >= -1f && position.y <= 1f)
            {
                if (size.x <= 0f || size.y <= 0f)
                {
                    MSingleton<MDebug>.singleton.AddErrorLogF("spriteName:{0},size:{1} invalid!!!", spriteName, size);
                    return;
                }
                
                switch (spriteTypeData.type)
                {
                    case SpriteTypeData.Type.Cell:
                        AddSpriteCell(spriteTypeData,ref position,ref size,ref rotation);
                        break;
                    case SpriteTypeData.Type.Grid9:
                    case SpriteTypeData.Type.Grid3x3:
                    case SpriteTypeData.Type.Grid5X5:
                        AddSpriteGrid(spriteTypeData,ref position,ref size,ref rotation);
                        break;
                    default:
                        MSingleton<MDebug>.singleton.AddErrorLogF("unknown SpriteTypeData type:{0}", spriteTypeData.type);
                        break;
                }
            }
        }
        
        public void OnDraw()
        {
            if (_meshVertexData != null)
            {
                _meshGraphic.ApplyVertexData(_meshVertexData);
            }
        }
        public void OnRelease()
        {
            if (_initTask != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_initTask);
                _initTask = 0;
            }
            
            _meshVertexData = null;
            if (_meshGraphic != null)
            {
                _meshGraphic.OnRelease();
                _meshGraphic = null;
            }
            if (_meshMat)
            {
                _meshMat.SetTexture(MShaderPropertyID._MainTex, null);
                MSingleton<MResLoader>.singleton.DestroyMat(_meshMat, true);
                _meshMat = null;
            }
            
            if (_tex)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_tex);
                _tex = null;
            }

            if (_spriteTypeDic != null)
            {
                foreach (var kv in _spriteTypeDic)
                {
                    kv.Value.Uninit();
                }
                MDictionaryPool<string, SpriteTypeData>.Release(_spriteTypeDic);
                _spriteTypeDic = null;
            }
            _atlasName = string.Empty;
            _meshName = string.Empty;
            _initCallback = null;
        }

        /// <summary>
        /// Keeps opposite borders from overlapping when the drawn size is smaller than their sum.
        /// For example, borders 30 and 30 on a width of 40 are scaled by 40/60, giving 20 and 20
        /// and leaving a zero-width middle.
        /// </summary>
        private static UVector4 GetAdjustedBorders(UVector4 border,ref UVector2 size)
        {
            float width = border.x + border.z;
            if (width >= size.x)
            {
                float scale = size.x / width;
                border.x *= scale;
                border.z *= scale;
            }
            float height = border.y + border.w;
            if (height >= size.y)
            {
                float scale = size.y / height;
                border.y *= scale;
                border.w *= scale;
            }
            return border;
        }

        private void vectorMul(ref UVector2 v2a , ref UVector2 v2b)
        {
            v2a.x *= v2b.x;
            v2a.y *= v2b.y;
        }
        
        private void vectorMul(ref UVector4 v4 , ref UVector2 v2)
        {
            v4.x *= v2.x;
            v4.y *= v2.y;
            v4.z *= v2.x;
            v4.w *= v2.y;
        }
        
        /// <summary>
        /// Emits a single quad. Each corner is an offset from the sprite center, trimmed by
        /// padding, scaled per axis by size, rotated, converted by _spriteRatio and added to
        /// position.
        /// </summary>
        private void AddSpriteCell(SpriteTypeData spriteTypeData,ref UVector2 position, ref UVector2 size,ref UQuaternion rotation)
        {
            if (_meshVertexData != null)
            {
                // For a 20x10 sprite with no padding, size (1,1) and ratio 0.01, this lower-left
                // offset is (-10,-5) times 0.01, which gives (-0.1,-0.05) before rotation.
                UVector2 quadOffset = _spriteRatio * (rotation * new UVector2(
                                                          (spriteTypeData.padding.x - spriteTypeData.size.x * 0.5f) * size.x , (spriteTypeData.padding.y - spriteTypeData.size.y * 0.5f) * size.y));
                UVector2 posLD = position + quadOffset;
                quadOffset = _spriteRatio * (rotation * new UVector2(
                                                 (spriteTypeData.padding.x - spriteTypeData.size.x * 0.5f) * size.x , (spriteTypeData.size.y * 0.5f - spriteTypeData.padding.w) * size.y));
                UVector2 posLU = position + quadOffset;
                quadOffset = _spriteRatio * (rotation * new UVector2(
                                                 (spriteTypeData.size.x - spriteTypeData.padding.z - spriteTypeData.size.x * 0.5f) * size.x , (spriteTypeData.padding.y - spriteTypeData.size.y * 0.5f) * size.y));
                UVector2 posRD = position + quadOffset;
                quadOffset = _spriteRatio * (rotation * new UVector2(
                                                 (spriteTypeData.size.x - spriteTypeData.padding.z - spriteTypeData.size.x * 0.5f) * size.x , (spriteTypeData.size.y - spriteTypeData.padding.w - spriteTypeData.size.y * 0.5f) * size.y));
                UVector2 posRU = position + quadOffset;

                // UV entries 0 and 3 of the sprite's UV scratch are used as the minimum and
                // maximum corners of the whole quad.
                AddRect(ref posLD,ref posLU,ref posRU,ref posRD,ref spriteTypeData.m_UVScratch[0],ref spriteTypeData.m_UVScratch[3]);
            }
        }
        
        /// <summary>
        /// Builds the stops in local pixel space with the origin at the lower-left, scaled by
        /// _spriteRatio and sz. It then centers, rotates and translates them, and emits nine cells.
        /// </summary>
        private void AddSpriteGrid(SpriteTypeData spriteData,ref UVector2 position, ref UVector2 sz,ref UQuaternion rotation)
        {
            if (_meshVertexData != null)
            {
                UVector2 size = spriteData.size * _spriteRatio;
                vectorMul(ref size , ref sz);
                UVector2 offset = size * 0.5f;
                UVector4 padding = spriteData.padding * _spriteRatio;
                vectorMul(ref padding , ref sz);
                UVector4 fBorder = spriteData.border * _spriteRatio;
                vectorMul(ref fBorder , ref sz);
                // Borders are clamped against the final scaled size, so heavily shrunk sprites
                // keep non-overlapping edges.
                UVector4 adjustBorders = GetAdjustedBorders(fBorder, ref size);
				
                s_VertScratch[0].Set(padding.x,padding.y);
                s_VertScratch[3].Set(size.x - padding.z, size.y - padding.w);
				
                s_VertScratch[1].x = adjustBorders.x;
                s_VertScratch[1].y = adjustBorders.y;

                s_VertScratch[2].x = size.x - adjustBorders.z;
                s_VertScratch[2].y = size.y - adjustBorders.w;

                for (var i = 0; i < MaxVertNum; ++i)
                {
                    // Subtracting half the size makes the rotation pivot the sprite center, and
                    // position then moves that center into place.
                    s_VertScratch[i] = rotation * (s_VertScratch[i] - offset);
                    s_VertScratch[i] += position;
                }

                for (var x = 0; x < MaxVertNum - 1; ++x)
                {
                    for (var y = 0; y < MaxVertNum - 1; ++y)
                    {
                        // Cell (x,y) takes its x edges from stops x and x+1 and its y edges from
                        // stops y and y+1. The UV rectangle is picked from the matching entries of
                        // m_UVScratch.
                        _meshVertexData.AddRect(
                            ref s_VertScratch[x].x, ref s_VertScratch[y].y,
                            ref s_VertScratch[x].x, ref s_VertScratch[y + 1].y,
                            ref s_VertScratch[x + 1].x, ref s_VertScratch[y + 1].y,
                            ref s_VertScratch[x + 1].x, ref s_VertScratch[y].y,
                            ref spriteData.m_UVScratch[x].x , ref spriteData.m_UVScratch[y].y,
                            ref spriteData.m_UVScratch[x + 1].x, ref spriteData.m_UVScratch[y + 1].y);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the four corners in the order lower-left, upper-left, upper-right, lower-right,
        /// with the UV min/max pair, to the vertex buffer.
        /// </summary>
        private void AddRect(ref UVector2 posLd,ref UVector2 posLu,ref UVector2 posRu,ref UVector2 posRd, ref UVector2 uvMin,ref UVector2 uvMax)
        {
            if (_meshVertexData != null)
            {
                _meshVertexData.AddRect(ref posLd.x,ref posLd.y,
                    ref posLu.x , ref posLu.y , ref posRu.x , ref posRu.y , ref posRd.x , ref posRd.y ,
                    ref uvMin.x , ref uvMin.y , ref uvMax.x , ref uvMax.y);
            }
        }
    }
}
