/*
 * Shows a sprite loaded asynchronously by atlas and sprite name on a UI Image, and can put the
 * Image back as it was found. Init records the Image's sprite, material and color. SetSpriteAsync
 * cancels any pending load before starting a new one, and keeps the loaded sprite so that
 * ResetSprite or the next load can release it. ResetSprite cancels the pending load, releases the
 * held sprite and restores the recorded state; Uninit does the same and then forgets the Image.
 */
using MoonCommonLib;
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace ZalnoRel
{
    public partial class MImageSetter
    {
        private Image _img;
        /// <summary>
        /// Nonzero while a sprite load is pending; zero means there is nothing to cancel.
        /// </summary>
        private uint _asyncSpriteTaskId;
        /// <summary>
        /// Sprite obtained from the loader that still needs a ReleaseSprite call; null while the
        /// recorded sprite is shown.
        /// </summary>
        private Sprite _sprite;
        private Sprite _orgSprite;
        private Material _orgMat;
        
        public Image Img
        {
            get { return _img; }
        }

        public void Init(Image img)
        {
            _img = img;
            if (_img && !_img.IsDestroyed())
            {
                _orgSprite = _img.sprite;
                // An Image with no sprite and the default material is given UIEmptyMat before its
                // material is recorded, so later restores put back UIEmptyMat rather than the
                // default material.
                if (!_orgSprite && _img.material == _img.defaultMaterial)
                {
                    _img.material = MUIManager.singleton.UIEmptyMat;
                }
                _orgMat = _img.material;
                _orgColor = _img.color;
            }
        }

        public void Uninit()
        {
            ResetSprite();
            _img = null;
            _orgSprite = null;
            _orgMat = null;
            _orgColor = Color.white;
        }

        public void ResetSprite()
        {
            if (_asyncSpriteTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncSpriteTaskId);
                _asyncSpriteTaskId = 0;
            }
            if (_sprite)
            {
                MResLoader.singleton.ReleaseSprite(_sprite);
            }
            _sprite = null;

            if (_img && !_img.IsDestroyed())
            {
                    _img.sprite = _orgSprite;
                    _img.material = _orgMat;
                    _img.color = _orgColor;
            }
        }

        public void SetSpriteAsync(string atlasName, string spriteName, Action callback = null, bool setNativeSize = false)
        {
            if (_img && !_img.IsDestroyed())
            {
                if (_asyncSpriteTaskId != 0)
                {
                    MResLoader.singleton.CancelAsyncTask(_asyncSpriteTaskId);
                    _asyncSpriteTaskId = 0;
                }
                // An empty atlas or sprite name clears any loaded sprite instead of starting a
                // load.
                if (string.IsNullOrEmpty(atlasName) || string.IsNullOrEmpty(spriteName))
                {
                    ResetSprite();
                    return;
                }
                // The load callback first releases the sprite it replaces. On success the new
                // sprite is shown with UIMat; on failure the recorded sprite and material return,
                // the color is left as is, and an error is logged. The caller's callback runs in
                // both cases.
                _asyncSpriteTaskId = MResLoader.singleton.GetSpriteAsync(atlasName, spriteName, (Sprite sp, object cbObj) =>
                    {
                        _asyncSpriteTaskId = 0;
                        if (_sprite)
                        {
                            MResLoader.singleton.ReleaseSprite(_sprite);
                        }
                        _sprite = null;
                        if (sp)
                        {
                            _sprite = sp;
                            _img.sprite = sp;
                            _img.material = MUIManager.singleton.UIMat;
                            if (setNativeSize)
                            {
                                _img.SetNativeSize();
                            }
                        }
                        else
                        {
                            _img.sprite = _orgSprite;
                            _img.material= _orgMat;
                            MDebug.singleton.AddErrorLogF("找不到图标, 图集名字={0}, 图标名字={1} @美术 @策划", atlasName, spriteName);
                        }
                        callback?.Invoke();
                    }, spriteName);
            }
        }

        /// <summary>
        /// White until Init records the Image's color; Uninit sets it back to white.
        /// </summary>
        Color _orgColor = Color.white;
    }
}
