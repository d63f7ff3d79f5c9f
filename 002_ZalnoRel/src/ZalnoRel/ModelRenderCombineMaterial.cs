/*
 * Picks and applies player materials by the current material type. MaterialPath maps each type to
 * a material asset path. ProcessMaterial loads each material the first time its type is used,
 * stores it in that type's field, and assigns it as the renderer's shared material.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class ModelRenderCombineMaterial : ModelRenderMaterial
    {
        /// <summary>
        /// Types not listed below, including Normal and Simple, fall through to the default player
        /// material path.
        /// </summary>
        public override string MaterialPath
        {
            get
            {
                if (_materialType == ModelRenderMaterialType.Visbility)
                {
                    return "Materials/PlayerVisibility";
                }
                else if (_materialType == ModelRenderMaterialType.Ghost)
                {
                    return "Materials/PlayerSoul";
                }
                else if(_materialType == ModelRenderMaterialType.UI)
                {
                    return "Materials/PlayerUI";
                }
                else if (_materialType == ModelRenderMaterialType.UINoLight)
                {
                    return "Materials/PlayerUINL";
                }
                else if (_materialType == ModelRenderMaterialType.UICustomLight)
                {
                    // UICustomLight resolves to the same asset as UINoLight, but ProcessMaterial
                    // keeps each in its own cache field.
                    return "Materials/PlayerUINL";
                }
                else
                {
                    return "Materials/Player";
                }
            }
            // The value goes into _materialPath; the getter above picks its path from
            // _materialType.
            set { _materialPath = value; }
        }
        
        /// <summary>
        /// Each branch loads its material only while its cache field is null, so switching back to
        /// a type already used reuses the stored material.
        /// </summary>
        protected override void ProcessMaterial()
        {
            if (_materialType == ModelRenderMaterialType.Visbility)
            {
                if (_visibilityMaterial == null)
                {
                    _visibilityMaterial = GetMaterial(MaterialPath);
                }
                
                Render.sharedMaterial = _visibilityMaterial;
            }       
            else if (_materialType == ModelRenderMaterialType.Ghost)
            {
                if (_ghostMaterial == null)
                {
                    _ghostMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _ghostMaterial;
            }
            else if (_materialType == ModelRenderMaterialType.Simple)
            {
                // Simple loads from Mat_Simple rather than MaterialPath, which would give the
                // default player path for this type.
                if (_simpleMaterial == null)
                {
                    _simpleMaterial = GetMaterial(Mat_Simple);
                }
                Render.sharedMaterial = _simpleMaterial;
            }
            else if (_materialType == ModelRenderMaterialType.UI)
            {
                if (_uiMaterial == null)
                {
                    _uiMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _uiMaterial;
            }
            else if (_materialType == ModelRenderMaterialType.UINoLight)
            {
                if (_uiNoLightMaterial == null)
                {
                    _uiNoLightMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _uiNoLightMaterial;
            }
            else if (_materialType == ModelRenderMaterialType.UICustomLight)
            {
                if (_uiCustomLightMaterial == null)
                {
                    _uiCustomLightMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _uiCustomLightMaterial;
            }
            else
            {
                // Normal and any other unlisted type use the default player material, cached in
                // _noVisibilityMaterial.
                if (_noVisibilityMaterial == null)
                {
                    _noVisibilityMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _noVisibilityMaterial;
            }
        }
    }
}
