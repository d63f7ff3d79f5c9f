/*
 * Replaces the font asset and font material of a TextMeshProUGUI with shared assets loaded
 * asynchronously from "UI/TMP/", and restores the originals recorded by Init. A font request
 * cancels any pending font and material loads, while a material request is ignored as long as a
 * font load is pending. Each loaded asset is held until it is replaced or reset and then released.
 * A loaded asset that turns out to be the original is released at once and the original is kept.
 */
using MoonCommonLib;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace ZalnoRel
{
    public class MTextMeshProSetter
    {
        public string OrgFontName
        {
            get;
            private set;
        }

        public string OrgMaterialName
        {
            get;
            private set;
        }

        public TextMeshProUGUI Tmp
        {
            get;
            private set;
        }

        uint _asyncFontTaskId;
        uint _asyncMaterialTaskId;
        TMP_FontAsset _orgFontAsset;
        Material _orgMat;
        Color _orgColor;

        /// <summary>
        /// Loaded assets that still need a ReleaseSharedAsset call; null while the originals are in
        /// use.
        /// </summary>
        Material _mat;
        TMP_FontAsset _fontAsset;

        public void Init(TextMeshProUGUI tmp)
        {
            Tmp = tmp;
            if (Tmp)
            {
                _orgFontAsset = Tmp.font;
                // When the component uses its default material, _orgMat is not set here and keeps
                // its earlier value, which is null on a fresh instance.
                if (Tmp.fontSharedMaterial != Tmp.defaultMaterial)
                {
                    _orgMat = Tmp.fontSharedMaterial;
                }
                _orgColor = Tmp.color;
                OrgFontName = tmp.font.name;
                OrgMaterialName = tmp.fontSharedMaterial.name;
            }
        }

        public void Uninit()
        {
            ResetTmp();
            Tmp = null;
            _orgFontAsset = null;
            _orgMat = null;
        }

        public void ResetTmp()
        {
            if (_asyncFontTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncFontTaskId);
                _asyncFontTaskId = 0;
            }
            if (_asyncMaterialTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncMaterialTaskId);
                _asyncMaterialTaskId = 0;
            }
            releaseMaterial();
            releaseFont();
            if (Tmp)
            {
                Tmp.font = _orgFontAsset;
                Tmp.fontSharedMaterial = _orgMat;
                Tmp.color = _orgColor;
            }
        }

        public void SetFontAsync(string fontName, Action<TextMeshProUGUI, TMP_FontAsset> callback=null)
        {
            if (!Tmp)
            {
                return;
            }
            // 允许覆盖设置的Font, 相当于只有最后设置的只有才会被使用
            if (_asyncFontTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncFontTaskId);
                _asyncFontTaskId = 0;
            }
            if (_asyncMaterialTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncMaterialTaskId);
                _asyncMaterialTaskId = 0;
            }
            // An empty name drops the loaded font and shows the original font; the material is not
            // changed and the callback is not called.
            if (string.IsNullOrEmpty(fontName))
            {
                releaseFont();
                Tmp.font = _orgFontAsset;
                return;
            }
            // The callback travels as the loader's state object and is cast back in
            // setFontLoadCallback.
            _asyncFontTaskId = MResLoader.singleton.GetSharedAssetAsync<TMP_FontAsset>("UI/TMP/" + fontName, ".asset", setFontLoadCallback, callback);
        }

        public void SetMatrialAsync(string matName, Action<TextMeshProUGUI, Material> callback = null)
        {
            // A request made while a font load is pending is dropped without calling back.
            if (!Tmp || _asyncFontTaskId != 0)
            {
                return;
            }
            // 同SetFontAsync一样, 允许覆盖setmat
            if (_asyncMaterialTaskId != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_asyncMaterialTaskId);
                _asyncMaterialTaskId = 0;
            }
            if (string.IsNullOrEmpty(matName))
            {
                Tmp.fontSharedMaterial = _orgMat;
                return;
            }
            // A material already shown under the same name calls back at once without loading.
            if (Tmp.fontSharedMaterial && matName == Tmp.fontSharedMaterial.name)
            {
               callback?.Invoke(Tmp, Tmp.fontSharedMaterial);
                return;
            }
            _asyncMaterialTaskId = MResLoader.singleton.GetSharedAssetAsync<Material>("UI/TMP/" + matName, ".mat", setMatCallback, callback);
        }

        void setFontLoadCallback(UnityEngine.Object obj, object callback, uint taskId)
        {
            _asyncFontTaskId = 0;
            // 释放之前设置的font
            releaseFont();
            // A failed load shows the original font; the callback still runs with whatever font is
            // now set.
            _fontAsset = obj as TMP_FontAsset;
            if (!_fontAsset)
            {
                Tmp.font = _orgFontAsset;
            }
            else
            {
                // When the loader returns the original font itself, that extra reference is
                // released and the original stays in place.
                if (_fontAsset == _orgFontAsset)
                {
                    releaseFont();
                    Tmp.font = _orgFontAsset;
                }
                else
                {
                    Tmp.font = _fontAsset;
                }
            }
            (callback as Action<TextMeshProUGUI, TMP_FontAsset>)?.Invoke(Tmp, Tmp.font);
        }

        void releaseFont()
        {
            if (_fontAsset)
            {
                MResLoader.singleton.ReleaseSharedAsset(_fontAsset);
                _fontAsset = null;
            }
        }

        void setMatCallback(UnityEngine.Object obj, object callback, uint taskId)
        {
            _asyncMaterialTaskId = 0;
            releaseMaterial();
            _mat = obj as Material;
            // A load that yields the original material releases that reference and keeps the
            // original.
            if (_mat == _orgMat)
            {
                releaseMaterial();
                Tmp.fontSharedMaterial = _orgMat;
            }
            else
            {
                Tmp.fontSharedMaterial = _mat;
            }
            (callback as Action<TextMeshProUGUI, Material>)?.Invoke(Tmp, Tmp.fontSharedMaterial);
        }

        void releaseMaterial()
        {
            if (_mat)
            {
                MResLoader.singleton.ReleaseSharedAsset(_mat);
                _mat = null;
            }
        }
    }
}
