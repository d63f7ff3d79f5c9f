/*
 * Loads a weapon's mesh and texture from the equipment table entry for a weapon id and shows them
 * on the model object's MeshFilter and MeshRenderer. It reuses the base loading and completion
 * flow. It changes the asset path, the mesh target and the render extension type. Init must run
 * before LoadAll, because Init sets the path.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public sealed class MModelWeaponMesh : MModelSimpleMesh
    {
        private int _weaponId = 0;
        /// <summary>
        /// Stays empty when the weapon id is not positive or has no table entry; the base LoadAll
        /// then logs and loads nothing.
        /// </summary>
        private string _meshPath = string.Empty;

        private MeshFilter _meshFilter;
        private MeshRenderer _renderer;
        
        protected override string MeshPath
        {
            get { return _meshPath; }
        }

        public void Init(MModel model, int weaponId)
        {
            base.Init(model);
            _weaponId = weaponId;
            // An id of 0 or less skips the lookup and leaves the path empty.
            if (_weaponId > 0)
            {
                var equipConfig = EquipTable.singleton.GetById((uint)_weaponId);
                if (equipConfig != null)
                {
                    // The path is "Equipments/" followed by the table's Model value; the base
                    // class appends ".asset" and ".tga" to it.
                    _meshPath = string.Format("Equipments/{0}", equipConfig.Model);
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("Weapon Model is Error! WeaponID:{0}", _weaponId);
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as the base version, but keys the lookup on the weapon
        /// MeshRenderer and uses the Weapon renderer type with the Normal material instead of
        /// Combine and Simple.
        /// </summary>
        protected override void RefreshMaterial()
        {
            if(_meshFilter.mesh)
            {
                ModelRenderMaterial renderExt = null;
                bool combined = false;
                ModelRenderMaterial renderEx;
                if (_model.RendererDict.TryGetValue(_renderer.GetInstanceID(), out renderEx))
                {
                    if (renderEx != null && renderEx.RenderType == ModelRendererType.Weapon)
                    {
                        renderExt = renderEx;
                        renderExt.SwitchMaterial(ModelRenderMaterialType.Normal);
                        combined = true;
                    }
                    else
                    {
                        renderEx?.Release();
                        _model.RendererDict.Remove(_renderer.GetInstanceID());
                    }   
                }
                
                if(!combined)
                {
                    renderExt = _model.AddRenderExt(_renderer, ModelRendererType.Weapon, ModelRenderMaterialType.Normal);
                    renderExt.LoadMaterial();
                }
                
                if (_simpleTex)
                {
                    renderExt.SetTexture(MShaderPropertyID._MainTex, _simpleTex);
                }
            }
        }
        
        public override void LoadAll()
        {
            // Components are looked up only when unset and are kept until Reset clears them.
            if (_meshFilter == null)
            {
                _meshFilter = _model.UObj.GetComponent<MeshFilter>();
            }

            if (_renderer == null)
            {
                _renderer = _model.UObj.GetComponent<MeshRenderer>();
            }

            base.LoadAll();
        }

        protected override void CheckSimplePartLoaded()
        {
            if (_isSimpleMeshLoaded && _isSimpleTexLoaded)
            {
                // The loaded mesh goes to the MeshFilter instead of the main skinned mesh
                // renderer.
                _meshFilter.mesh = _simpleMesh;
                RefreshMaterial();
            }
        }
        
        protected override void Reset()
        {
            // Fields are cleared so a pooled instance needs a new Init before its next LoadAll.
            _meshFilter = null;
            _renderer = null;
            _meshPath = string.Empty;
            _weaponId = 0;
            base.Reset();
        }

        public override void Recycle()
        {
            MActionObjectPool<MModelWeaponMesh>.Release(this);
        }
    }
}
