/*
 * Gives a renderer a dissolve UI material and copies its textures into a per-renderer property
 * block. Only the UI material type changes the shared material here. The property step reads from
 * whatever shared material is current.
 */
using MoonCommonLib;
using UnityEngine;

namespace ZalnoRel
{
    public class ModelRenderDissolveMaterial : ModelRenderMaterial
    {
        protected override void ProcessMaterial()
        {
            // Any type other than UI leaves the renderer's shared material unchanged.
            if (_materialType == ModelRenderMaterialType.UI)
            {
                if (_uiMaterial == null)
                {
                    _uiMaterial = GetMaterial("Materials/MonsterDissolveUI");
                }
                Render.sharedMaterial = _uiMaterial;
            }
        }
        
        protected override void ProcessMaterialProperty()
        {
            // A pooled block is cleared before use so no values from an earlier user carry over.
            MaterialPropertyBlock propertyBlock = MCommonObjectPool<MaterialPropertyBlock>.Get();
            propertyBlock.Clear();

            if (Render.sharedMaterial.HasProperty(MShaderPropertyID._MainTex))
            {
                if (Render.sharedMaterial.mainTexture != null)
                {
                    // The block is filled from the renderer's current block, so properties already
                    // set on it are kept alongside the two textures.
                    Render.GetPropertyBlock(propertyBlock);

                    // Both textures are read from the shared material and written into the block,
                    // so they are set on this renderer.
                    Texture tex = Render.sharedMaterial.GetTexture(MShaderPropertyID._TransMaskTex);
                    propertyBlock.SetTexture(MShaderPropertyID._TransMaskTex, tex);
                    propertyBlock.SetTexture(MShaderPropertyID._MainTex, Render.sharedMaterial.mainTexture);
                    
                    Render.SetPropertyBlock(propertyBlock);
                }
                else
                {
                    // For safety
                    MDebug.singleton.AddErrorLogF("Material Error!:{0}", Render.sharedMaterial.name); 
                }
            }

            // The block goes back to the pool on every path, including when the material lacks
            // _MainTex.
            MCommonObjectPool<MaterialPropertyBlock>.Release(propertyBlock);
        }
    }
}
