using System;
using UnityEngine;
using MoonCommonLib;

namespace MoonSerializable.HUDMesh
{
    /// <summary>
    /// A sprite as the HUD meshes draw it: its size, padding and border in pixels and the four UV
    /// cut lines (outer min, inner min, inner max, outer max). Kept in the sprite list assets, or
    /// loaded from an atlas by name.
    /// </summary>
    [Serializable]
    public sealed class SpriteTypeData
    {
        public enum Type
        {
            MULT_CELLS,
            NINE_GRID,
            SCALABLE_4,
            SCALABLE_8,
            Cell = MULT_CELLS,
            Grid9 = NINE_GRID,
            Grid3x3 = SCALABLE_4,
            Grid5X5 = SCALABLE_8,
        }

        public Type type;
        public Vector2 size;
        public Vector4 padding;
        public Vector4 border;
        public Vector2[] m_UVScratch = new Vector2[4];

        [NonSerialized] private bool _isLoading;
        [NonSerialized] private uint _loadTask;
        [NonSerialized] private Sprite _sprite;

        public bool IsLoading { get { return _isLoading; } }

        public void Load(string atlasName, string spriteName)
        {
            _isLoading = true;
            uint task = ZalnoRel.MResLoader.singleton.GetSpriteAsync(atlasName, spriteName, OnLoaded, spriteName);
            // The callback may already have run inside the call.
            if (_isLoading)
                _loadTask = task;
        }

        private void OnLoaded(Sprite sprite, object cbObj)
        {
            _isLoading = false;
            _loadTask = 0;
            if (!sprite)
            {
                MDebug.singleton.AddErrorLogF("SpriteTypeData load failed, sprite={0}", cbObj);
                return;
            }
            _sprite = sprite;
            size = sprite.rect.size;
            border = sprite.border;
            padding = Vector4.zero;
            Vector4 outer = UnityEngine.Sprites.DataUtility.GetOuterUV(sprite);
            Vector4 inner = UnityEngine.Sprites.DataUtility.GetInnerUV(sprite);
            m_UVScratch[0] = new Vector2(outer.x, outer.y);
            m_UVScratch[1] = new Vector2(inner.x, inner.y);
            m_UVScratch[2] = new Vector2(inner.z, inner.w);
            m_UVScratch[3] = new Vector2(outer.z, outer.w);
            type = border == Vector4.zero ? Type.Cell : Type.Grid9;
        }

        public void Uninit()
        {
            if (_loadTask != 0)
            {
                ZalnoRel.MResLoader.singleton.CancelAsyncTask(_loadTask);
                _loadTask = 0;
            }
            _isLoading = false;
            if (_sprite)
            {
                ZalnoRel.MResLoader.singleton.ReleaseSprite(_sprite);
                _sprite = null;
            }
        }
    }
}
