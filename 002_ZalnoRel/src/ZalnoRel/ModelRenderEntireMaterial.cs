/*
 * Picks and applies monster materials by the current material type. Visibility, Ghost and Simple
 * each cache their own material, while the three UI types all use the _uiMaterial field. The
 * default branch puts the original material back. For UI, the path depends on a property of the
 * material currently on the renderer.
 */
using UnityEngine;

namespace ZalnoRel
{
    public class ModelRenderEntireMaterial : ModelRenderMaterial
    {
        public override string MaterialPath
        {
            get
            {
                if (_materialType == ModelRenderMaterialType.Visbility)
                {
                    return "Materials/MonsterVisibility";
                }
                else if (_materialType == ModelRenderMaterialType.Ghost)
                {
                    return "Materials/MonsterSoul";
                }
                else if (_materialType == ModelRenderMaterialType.UI)
                {
                    // The check reads the renderer's current shared material, which is the one in
                    // place before ProcessMaterial assigns the UI material.
                    if (Render && Render.sharedMaterial)
                    {
                        if (Render.sharedMaterial.HasProperty(MShaderPropertyID._Msoe))
                        {
                            // The value must be above 0.9: 1.0 selects "Materials/MonsterMsoeUI",
                            // while 0.9, a missing property or a missing material falls to
                            // "Materials/MonsterUI".
                            if (Render.sharedMaterial.GetFloat(MShaderPropertyID._Msoe) > 0.9)
                            {
                                return "Materials/MonsterMsoeUI";
                            }
                        }
                    }

                    return "Materials/MonsterUI";
                }
                else if (_materialType == ModelRenderMaterialType.UINoLight)
                {
                    // UINoLight uses the plain UI path without the _Msoe check.
                    return "Materials/MonsterUI";
                }
                else if (_materialType == ModelRenderMaterialType.UICustomLight)
                {
                    return "Materials/MonsterUINL";
                }
                else
                {
                    return "Materials/Monster";
                }
            }
            set { _materialPath = value; }
        }

        /// <summary>
        /// Each branch loads its material only while its field is null, and then assigns it as the
        /// renderer's shared material.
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
                if (_simpleMaterial == null)
                {
                    // Simple loads from Mat_Simple; MaterialPath has no Simple case and would
                    // return the default monster path.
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
                if (_uiMaterial == null)
                {
                    _uiMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _uiMaterial;
            }
            else if (_materialType == ModelRenderMaterialType.UICustomLight)
            {
                if (_uiMaterial == null)
                {
                    _uiMaterial = GetMaterial(MaterialPath);
                }
                Render.sharedMaterial = _uiMaterial;
            }
            else
            {
                // Normal and other types restore the original material, but only if the renderer
                // already has a shared material and an original is stored.
                if (Render.sharedMaterial != null && _originMaterial != null)
                {
                    Render.sharedMaterial = _originMaterial;
                }
            }
        }
    }
}
