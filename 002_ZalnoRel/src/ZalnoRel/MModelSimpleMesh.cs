/*
 * Swaps a model's main skinned mesh for a simplified body mesh and texture, loading both
 * asynchronously through the shared resource loader. LoadAll starts two requests that use the same
 * MeshPath, and each callback stores its asset and sets its own loaded flag. The apply step in
 * CheckSimplePartLoaded only proceeds once both flags are true, so it runs after the second
 * callback whatever the arrival order. It then sets the mesh and pushes the texture into a render
 * extension. ClearAll, and Reset through it, cancels pending requests, detaches and releases the
 * assets, and clears both flags.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class MModelSimpleMesh: MModelComponent
    {
        /// <summary>
        /// MeshPath picks one of these from the equipment data's IsMale flag; each path is
        /// requested twice, with ".asset" as a Mesh and with ".tga" as a Texture.
        /// </summary>
        private const string SIMPLE_MESH_F_PATH = "Equipments/Common_F_DiMo_Body";
        private const string SIMPLE_MESH_M_PATH = "Equipments/Common_M_DiMo_Body";

        protected Mesh _simpleMesh = null;
        protected Texture _simpleTex = null;

        protected bool _isSimpleMeshLoaded = false;
        protected bool _isSimpleTexLoaded = false;
        
        /// <summary>
        /// True once both callbacks have run, even if one of them delivered a null asset.
        /// </summary>
        public bool IsCompleted
        {
            get { return _isSimpleMeshLoaded && _isSimpleTexLoaded; }
        }
        
        /// <summary>
        /// Nonzero only while a request is pending; the callback or clearSimpleModel resets it to
        /// 0, and clearSimpleModel cancels the task first.
        /// </summary>
        private uint _loadingSimpleMeshTaskRef = 0;
        private uint _loadingSimpleTexTaskRef = 0;
        /// <summary>
        /// Created once in the constructor from the callback methods, then passed to every load
        /// request.
        /// </summary>
        private LoadCallBack _onSimpleMeshLoaded;
        private LoadCallBack _onSimpleTexLoaded;

        protected virtual string MeshPath
        {
            get { return _model.EquipData.IsMale ? SIMPLE_MESH_M_PATH : SIMPLE_MESH_F_PATH; }
        }

        public MModelSimpleMesh()
        {
            _onSimpleMeshLoaded = onSimpleMeshLoaded;
            _onSimpleTexLoaded = onSimpleTexLoaded;
        }
        
         public virtual void LoadAll()
        {
            // The weapon subclass returns an empty path when it has no model config, so nothing
            // loads in that case.
            if (string.IsNullOrEmpty(MeshPath))
            {
                MDebug.singleton.AddErrorLogF("MeshPath is Empty");
                return;
            }

            loadSimpleMesh();
        }

        public virtual void ClearAll()
        {
            clearSimpleModel();
        }

        private void loadSimpleMesh()
        {
            // The flags are reset before the requests start so completion waits for both new
            // callbacks and not for results from an earlier load.
            _isSimpleMeshLoaded = false;
            _isSimpleTexLoaded = false;

             _loadingSimpleMeshTaskRef = MResLoader.singleton.GetSharedAssetAsync<Mesh>(MeshPath, ".asset", _onSimpleMeshLoaded, null);
            _loadingSimpleTexTaskRef = MResLoader.singleton.GetSharedAssetAsync<Texture>(MeshPath, ".tga", _onSimpleTexLoaded, null);
        }
        
        private void onSimpleMeshLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            _loadingSimpleMeshTaskRef = 0;
            // The flag is set even when obj is null, so a failed load still lets the apply step
            // run.
            _isSimpleMeshLoaded = true;
            
            if (obj)
            {
                _simpleMesh = (obj as Mesh);
            }
            else
            {
                MDebug.singleton.AddErrorLog("Load SimpleMesh is null");
            }
            
            // Only the callback that arrives second passes the check and applies the mesh.
            CheckSimplePartLoaded();
        }

        private void onSimpleTexLoaded(UnityEngine.Object obj, object cbObj, uint taskId)
        {
            _loadingSimpleTexTaskRef = 0;
            _isSimpleTexLoaded = true;
            if (obj)
            {
                _simpleTex = (obj as Texture);
            }
            else
            {
                MDebug.singleton.AddErrorLog("Load SimpleTex is null");
            }
            
            CheckSimplePartLoaded();
        }

        /// <summary>
        /// Reuses the render extension stored under the main skin's instance ID if it is a Combine
        /// renderer, switching it to the Simple material. Any other entry is released and removed,
        /// and a new Combine extension with the Simple material is added and loaded. The texture,
        /// if one loaded, is then set as _MainTex.
        /// </summary>
        protected virtual void RefreshMaterial()
        {
            if (_model.MainSkin)
            {
                ModelRenderMaterial renderExt = null;
                bool combined = false;
                ModelRenderMaterial renderEx;
                if (_model.RendererDict.TryGetValue(_model.MainSkin.GetInstanceID(), out renderEx))
                {
                    if (renderEx != null && renderEx.RenderType == ModelRendererType.Combine)
                    {
                        renderExt = renderEx;
                        renderExt.SwitchMaterial(ModelRenderMaterialType.Simple);
                        combined = true;
                    }
                    else
                    {
                        renderEx?.Release();
                        _model.RendererDict.Remove(_model.MainSkin.GetInstanceID());
                    }    
                }
                
                if(!combined)
                {
                    renderExt = _model.AddRenderExt(_model.MainSkin, ModelRendererType.Combine, ModelRenderMaterialType.Simple);
                    renderExt.LoadMaterial();
                }
                
                if (_simpleTex)
                {
                    renderExt.SetTexture(MShaderPropertyID._MainTex, _simpleTex);
                }
            }
        }

        protected virtual void CheckSimplePartLoaded()
        {
            if (_isSimpleMeshLoaded && _isSimpleTexLoaded)
            {
                // If the mesh load failed, _simpleMesh is null and that null is what gets assigned
                // here.
                _model.MainSkin.sharedMesh = _simpleMesh;
                RefreshMaterial();
            }
        }
        
        private void clearSimpleModel()
        {
            // Pending requests are cancelled first so a late callback cannot store an asset after
            // it has been cleared.
            if (_loadingSimpleMeshTaskRef != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_loadingSimpleMeshTaskRef);
                _loadingSimpleMeshTaskRef = 0;
            }
            if(_simpleMesh)
            {
                // The skin's mesh is cleared only if it still shows this component's mesh, so a
                // mesh set by other code stays in place.
                if(_model.MainSkin && _model.MainSkin.sharedMesh == _simpleMesh)
                {
                    _model.MainSkin.sharedMesh = null;
                }
                MResLoader.singleton.ReleaseSharedAsset(_simpleMesh);
                _simpleMesh = null;
            }

            if (_loadingSimpleTexTaskRef != 0)
            {
                MResLoader.singleton.CancelAsyncTask(_loadingSimpleTexTaskRef);
                _loadingSimpleTexTaskRef = 0;
            }
            if (_simpleTex)
            {
                MResLoader.singleton.ReleaseSharedAsset(_simpleTex);
                _simpleTex = null;
            }   
            
            _isSimpleMeshLoaded = false;
            _isSimpleTexLoaded = false;
        }

        protected override void Reset()
        {
            ClearAll();
            base.Reset();
        }

        public override void Recycle()
        {
            // Returns this instance to the pool for this exact type; the weapon subclass overrides
            // this to use its own pool.
            MActionObjectPool<MModelSimpleMesh>.Release(this);
        }
    }
}
