/*
 * Swaps the main skin's main texture for one loaded asynchronously from an Equipments path, and
 * puts back a captured original texture on clear. ChangeTexture cancels any pending request and
 * starts a new one. onChangeTexLoaded releases the previously swapped texture and applies the new
 * one through the RendererDict entry keyed by the main skin's instance id. ClearAll restores the
 * original, cancels the request and releases the held texture. CacheOriginTexture has to run
 * before a swap, or recoverTex has nothing to restore.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MModelChangeTexture : MModelComponent
    {
        public bool IsComplted
        {
            get{ return _isCompleted; }
        }
        
        private string _texturePath = string.Empty;
        private Texture _changeTexture = null;
        
        //capture before changeTex applied, and you should also record this texture when you recycle model
        private Texture _originTexture = null;

        /// <summary>
        /// Id of the pending async load, where 0 means none; resetLoadTask cancels only a nonzero
        /// id and then zeroes it.
        /// </summary>
        private uint _loadingChangeTextureTask = 0;
        
        private LoadCallBack _onChangeTexLoaded = null;
        /// <summary>
        /// Starts true, so a component with no path reads as completed; it turns false only between
        /// a ChangeTexture call with a non-empty path and the load callback or a clear.
        /// </summary>
        private bool _isCompleted = true;
        
        public MModelChangeTexture()
        {
            // The callback is bound once, so every load request reuses this delegate instead of
            // converting the method group on each call.
            _onChangeTexLoaded = onChangeTexLoaded;
        }

        public void Init(MModel model,string texturePath)
        {
            base.Init(model);
            _texturePath = texturePath;
        }

        public void CacheOriginTexture(GameObject go)
        {
            // Only the first capture sticks: once an original is held, later calls keep it until
            // Reset nulls it.
            if (!_originTexture && _model.MainSkin && _model.MainSkin.sharedMaterial)
            {
                _originTexture = _model.MainSkin.sharedMaterial.mainTexture;
            }
        }
        public void LoadAll()
        {
            // Clearing first restores the original texture and drops any earlier swap, so a reload
            // starts from the unmodified material.
            ClearAll();

            if (!string.IsNullOrEmpty(_texturePath))
            {
                ChangeTexture(_texturePath);
            }
        }
        public void ClearAll()
        {
            recoverTex();
            resetLoadTask();
            clearChangeTex();
        }

        public void ChangeTexture(string texturePath)
        {
            _texturePath = texturePath;

            // An empty path only cancels the pending load; a texture already applied stays on the
            // material until ClearAll.
            if (string.IsNullOrEmpty(texturePath))
            {
                resetLoadTask();
                _isCompleted = true;
                return;
            }
           
            _isCompleted = false;

            // Without a Unity object the path is stored and completion stays false; LoadAll can
            // start the load later from the stored path.
            if (!_model.UObj)
                return;

            //incase it is in editting mouse, only need result, not the temp change
            resetLoadTask();
            
            var loadPath = string.Format("Equipments/{0}", texturePath);
            // Example: texturePath "Foo" requests "Equipments/Foo" with the ".tga" extension.
            _loadingChangeTextureTask = MSingleton<MResLoader>.singleton.GetSharedAssetAsync<Texture>(loadPath,".tga", _onChangeTexLoaded, null);
        }

        void onChangeTexLoaded(UnityEngine.Object obj,object cbObj,uint taskId)
        {
            // Completion is set before the null check, so a failed load still reads as completed
            // but leaves the previous texture on the material.
            _isCompleted = true;
            _loadingChangeTextureTask = 0;
            if (obj == null)
            {
                MSingleton<MDebug>.singleton.AddErrorLog("ChangeTex Load Error");
                return;
            }

            // The old swapped texture is released only after a successful load, so at most one
            // loaded texture is held at a time.
            clearChangeTex();
            _changeTexture = obj as Texture;

            if (_model.MainSkin)
            {
                ModelRenderMaterial rendererExt;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(),out rendererExt))
                {
                    if (rendererExt != null && _changeTexture)
                    {
                        rendererExt.SetTexture(MShaderPropertyID._MainTex, _changeTexture);
                    }
                }
            }
        }

        void resetLoadTask()
        {
            if (_loadingChangeTextureTask != 0)
            {
                MSingleton<MResLoader>.singleton.CancelAsyncTask(_loadingChangeTextureTask);
                _loadingChangeTextureTask = 0;
            }
        }

        void clearChangeTex()
        {
            if (_changeTexture != null)
            {
                MSingleton<MResLoader>.singleton.ReleaseSharedAsset(_changeTexture);
                _changeTexture = null;
            }
        }
        
        void recoverTex()
        {
            if (_originTexture && _model.MainSkin)
            {
                ModelRenderMaterial rendererExt;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out rendererExt))
                {
                    if (rendererExt != null)
                    {
                        rendererExt.SetTexture(MShaderPropertyID._MainTex, _originTexture);
                    }
                }
            }
            _isCompleted = true;
        }

        protected override void Reset()
        {
            // ClearAll runs while _originTexture is still set, so the original is put back before
            // the reference is dropped for the pooled instance.
            ClearAll();
            _texturePath = string.Empty;
            _isCompleted = true;
            _originTexture = null;
            base.Reset();
        }

        public override void Recycle()
        {
            // Returns this instance to the shared object pool instead of letting it be collected.
            MActionObjectPool<MModelChangeTexture>.Release(this);
        }
    }
}
