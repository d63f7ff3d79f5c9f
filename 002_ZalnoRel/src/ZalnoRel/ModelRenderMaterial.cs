/*
 * Wraps one Renderer and controls which material it draws with; instances are pooled and created
 * by render type. GetModelRenderType picks a type from the name of the shared material's shader.
 * CreateRenderMaterial takes an instance of the matching subclass from its pool, and
 * ReleaseRenderMaterial returns it to that same pool. Init records the renderer and its original
 * material, copies the main and Msoe textures into the renderer's property block, and then lets
 * the subclass's ProcessMaterial pick a material. Per-renderer values are written through
 * MaterialPropertyBlocks borrowed from a common pool, so the shared material assets are not
 * edited. Release returns every loaded material and restores the original one.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using MoonCommonLib;
using TALNEVEX;
using MoonSerializable;


namespace ZalnoRel
{
    public class ModelRenderMaterial : IActionObjectPool
    {

        public const string Mat_Simple = "Materials/Avatar";

        //全部限定renderer在同一个物体下
        public Renderer Render;
        public bool IsOutlineTag;
        /// <summary>
        /// Set by CreateRenderMaterial; OutLine uses it to choose the occluder outline buffer.
        /// </summary>
        public bool IsOccluder = false;

        /// <summary>
        /// The renderer's shared material as it was at Init; Release puts it back on the renderer.
        /// </summary>
        protected Material _originMaterial;
        /// <summary>
        /// Each of these fields is filled by a subclass through GetMaterial, and Release returns
        /// each one to the resource loader.
        /// </summary>
        protected Material _visibilityMaterial;
        protected Material _visibilityOccluderMaterial;
        protected Material _noVisibilityOccluderMaterial;
        protected Material _noVisibilityMaterial;
        protected Material _ghostMaterial;
        protected Material _simpleMaterial;
        protected Material _uiMaterial;
        protected Material _uiNoLightMaterial;
        protected Material _uiCustomLightMaterial;

        /// <summary>
        /// The current display mode; the UI modes stay fixed once set, as SwitchMaterial shows.
        /// </summary>
        protected ModelRenderMaterialType _materialType = ModelRenderMaterialType.Normal;
        protected ModelRendererType _renderType;
        public ModelRendererType RenderType
        {
            set { _renderType = value; }
            get { return _renderType; }
        }

        protected string _materialPath;

        /// <summary>
        /// Requires a renderer that has a shared material. Shader names are compared exactly, and
        /// the first match wins. An unknown shader logs an error and falls back to NoCombine, the
        /// same result as the monster shaders. Weapon is never returned here.
        /// </summary>
        public static ModelRendererType GetModelRenderType(Renderer render)
        {
            if(render.sharedMaterial.shader.name == "MIBELIX/Mount20260918/WorldVisibilityNoSelfShadow")
                return ModelRendererType.NoCombine;
            if (render.sharedMaterial.shader.name == "MIBELIX/Mount20260918/WorldBodyNoSelfShadow")
                return ModelRendererType.NoCombine;
            if (render.sharedMaterial.shader.name == "RO/Creature/Player" || render.sharedMaterial.shader.name == "RO/Creature/Player Visibility")
            {
                return ModelRendererType.Combine;
            }
            else if (render.sharedMaterial.shader.name == "RO/Creature/Monster" || render.sharedMaterial.shader.name == "RO/Creature/Monster Visibility")
            {
                return ModelRendererType.NoCombine;
            }
            else if (render.sharedMaterial.shader.name == "RO/Creature/Monster Dissolve")
            {
                return ModelRendererType.Dissolve;
            }
            else if (render.sharedMaterial.shader.name == "RO/Effect/AllInOne")
            {
                return ModelRendererType.Effect;
            }
            else
            {
                MDebug.singleton.AddErrorLog("Cant Get ModelRender Type: shader Name {0}", render.sharedMaterial.shader.name);
                return ModelRendererType.NoCombine;
            }
        }

        /// <summary>
        /// Returns null after logging for any type with no case, such as None, so callers must
        /// check the result.
        /// </summary>
        public static ModelRenderMaterial CreateRenderMaterial(ModelRendererType type, bool isOccluder)
        {
            ModelRenderMaterial renderMaterial = null;
            switch (type)
            {
                case ModelRendererType.Combine:
                    renderMaterial = MActionObjectPool<ModelRenderCombineMaterial>.Get();
                    break;
                case ModelRendererType.NoCombine:
                    renderMaterial = MActionObjectPool<ModelRenderEntireMaterial>.Get();
                    break;
                case ModelRendererType.Weapon:
                    renderMaterial = MActionObjectPool<ModelRenderWeaponMaterial>.Get();
                    break;
                case ModelRendererType.Dissolve:
                    renderMaterial = MActionObjectPool<ModelRenderDissolveMaterial>.Get();
                    break;
                case ModelRendererType.Effect:
                    renderMaterial = MActionObjectPool<ModelRenderEffectMaterial>.Get();
                    break;                 
                default:
                    MDebug.singleton.AddErrorLog("RenderMaterialType is Error");
                    return null;      
            }

            // Set on every creation, since Release does not reset IsOccluder on a pooled instance.
            renderMaterial.IsOccluder = isOccluder;
            return renderMaterial;
        }

        /// <summary>
        /// The instance must go back to the pool of its concrete type to be reused by
        /// CreateRenderMaterial. A plain base instance, or null, is only logged.
        /// </summary>
        public static void ReleaseRenderMaterial(ModelRenderMaterial renderMaterial)
        {
            if (renderMaterial is ModelRenderCombineMaterial)
            {
                MActionObjectPool<ModelRenderCombineMaterial>.Release(renderMaterial as ModelRenderCombineMaterial);
            }
            else if (renderMaterial is ModelRenderEntireMaterial)
            {
                MActionObjectPool<ModelRenderEntireMaterial>.Release(renderMaterial as ModelRenderEntireMaterial);
            }
            else if (renderMaterial is ModelRenderWeaponMaterial)
            {
                MActionObjectPool<ModelRenderWeaponMaterial>.Release(renderMaterial as ModelRenderWeaponMaterial);
            }
            else if (renderMaterial is ModelRenderDissolveMaterial)
            {
                MActionObjectPool<ModelRenderDissolveMaterial>.Release(renderMaterial as ModelRenderDissolveMaterial);
            }
            else if (renderMaterial is ModelRenderEffectMaterial)
            {
                MActionObjectPool<ModelRenderEffectMaterial>.Release(renderMaterial as ModelRenderEffectMaterial);
            }
            else
            {
                MDebug.singleton.AddErrorLog("RenderMaterialType is Error");
            }
        }

        public virtual string MaterialPath
        {
            set;
            get;
        }

        public void Destory()
        {
        }

        public void Get()
        {
        }

        /// <summary>
        /// Each loaded material is released once and its field set to null, so calling Release
        /// again does not release them twice. After that, the property-block overrides are cleared
        /// and the original material is restored. Finally the fields are reset so the pooled
        /// instance can serve another renderer.
        /// </summary>
        public virtual void Release()
        {
            // The Unity object check is false for null and for a destroyed material, so fields
            // that were never loaded are skipped.
            if(_noVisibilityOccluderMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_noVisibilityOccluderMaterial);
                _noVisibilityOccluderMaterial = null;
            }

            if(_noVisibilityMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_noVisibilityMaterial);
                _noVisibilityMaterial = null;
            }

            if (_uiMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_uiMaterial);
                _uiMaterial = null;
            }

            if (_visibilityOccluderMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_visibilityOccluderMaterial);
                _visibilityOccluderMaterial = null;
            }

            if (_visibilityMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_visibilityMaterial);
                _visibilityMaterial = null;
            }

            if (_ghostMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_ghostMaterial);
                _ghostMaterial = null;
            }

            if (_uiNoLightMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_uiNoLightMaterial);
                _uiNoLightMaterial = null;
            }
            
            if (_uiCustomLightMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_uiCustomLightMaterial);
                _uiCustomLightMaterial = null;
            }

            if (_simpleMaterial)
            {
                MResLoader.singleton.ReleaseSharedAsset<Material>(_simpleMaterial);
                _simpleMaterial = null;
            }

            if (Render != null)
            {
                // Applying an empty block removes every per-renderer override set by the setters
                // below.
                MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
                block.Clear();

                Render.SetPropertyBlock(block);
                MCommonObjectPool<MaterialPropertyBlock>.Release(block);

                Render.sharedMaterial = _originMaterial;
            }
            Render = null;
            IsOutlineTag = false;

            _originMaterial = null;

            _materialType = ModelRenderMaterialType.Normal;
            _materialPath = "";
            _renderType = ModelRendererType.None;            
        }

        /// <summary>
        /// Runs in Init before ProcessMaterial. The original material's textures therefore end up
        /// in the renderer's property block and still apply after the shared material is swapped
        /// out.
        /// </summary>
        protected virtual void ProcessMaterialProperty()
        {

            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            block.Clear();


            //MainTex
            if (Render.sharedMaterial.HasProperty(MShaderPropertyID._MainTex))
            {
                // A material that has the property but no texture is only logged; nothing is
                // written for it.
                if (Render.sharedMaterial.mainTexture != null)
                {
                    // The existing block is read first because SetPropertyBlock replaces the
                    // renderer's whole block; without the read, values set earlier would be lost.
                    Render.GetPropertyBlock(block);
                    block.SetTexture(MShaderPropertyID._MainTex, Render.sharedMaterial.mainTexture);
                    Render.SetPropertyBlock(block);
                }
                else
                {
                    MDebug.singleton.AddErrorLogF("Material Error!:{0}", Render.sharedMaterial.name);
                }

            }

            //Msoe
            if (Render.sharedMaterial.HasProperty(MShaderPropertyID._MsoeTex))
            {
                var texture = Render.sharedMaterial.GetTexture(MShaderPropertyID._MsoeTex);
                if (texture != null)
                {
                    Render.GetPropertyBlock(block);
                    block.SetTexture(MShaderPropertyID._MsoeTex, texture);
                    Render.SetPropertyBlock(block);
                }
            }

            //清理一遍
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }       

        /// <summary>
        /// The base version does nothing; subclasses choose and assign the material for the current
        /// type.
        /// </summary>
        protected virtual void ProcessMaterial()
        {
        }

        /// <summary>
        /// The path is resolved with a ".mat" extension. Each material obtained here must later go
        /// back through ReleaseSharedAsset, as Release does.
        /// </summary>
        protected Material GetMaterial(string path)
        {
            Material mat = MResLoader.singleton.GetSharedAssetFromPool<Material>(path, ".mat");
            return mat;
        }

        /// <summary>
        /// When the renderer has no shared material, only the fields are stored: the texture copy
        /// and ProcessMaterial are skipped, and _originMaterial stays null. LoadMaterial covers
        /// that case later.
        /// </summary>
        public void Init(Renderer render, ModelRendererType type, bool outLine, ModelRenderMaterialType mType)
        {
            IsOutlineTag = outLine;
            Render = render;
            _renderType = type;
            this._materialType = mType;
            if (render.sharedMaterial != null)
            {
                ProcessMaterialProperty();

                // Captured after the texture copy but before ProcessMaterial, so it is the asset
                // the renderer had before any swap.
                _originMaterial = render.sharedMaterial;

                ProcessMaterial();
            }
        }

        /// <summary>
        /// Acts only while the renderer still has no material. Render must already be set by Init.
        /// </summary>
        public void LoadMaterial()
        {
            if (Render.sharedMaterial == null)
            {
                ProcessMaterial();
            }
        }

        /// <summary>
        /// A request for the current type does no work.
        /// </summary>
        public void SwitchMaterial(ModelRenderMaterialType materialType)
        {
            if ( _materialType == materialType)
                return;

            // Once a UI mode is set, the type never changes here, but ProcessMaterial still runs.
            // For example, in UI mode SwitchMaterial(Normal) keeps UI and reapplies the UI
            // material.
            if ( _materialType != ModelRenderMaterialType.UI && _materialType != ModelRenderMaterialType.UINoLight && _materialType != ModelRenderMaterialType.UICustomLight)
                _materialType = materialType;
            ProcessMaterial();
        }

        /// <summary>
        /// Has effect only in UICustomLight mode; in any other mode the call is ignored.
        /// </summary>
        public void SetCustomLightDir(Vector3 customLightDir)
        {
            if (_materialType != ModelRenderMaterialType.UICustomLight)
            {
                return;
            }
            if (Render != null)
            {
                MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
                Render.GetPropertyBlock(block);
                // Treats the input as Euler angles in degrees and rotates Vector3.back (0,0,-1) by
                // them. For example, (0,90,0) gives (-1,0,0).
                Vector3 t = Quaternion.Euler(customLightDir) * Vector3.back;
                block.SetVector(MShaderPropertyID._UILIGHTDIR_CUSTOM, t);
                Render.SetPropertyBlock(block);
                block.Clear();
                MCommonObjectPool<MaterialPropertyBlock>.Release(block);

            }
        }
        public void SetAlpha(float alpha)
        {
            // Simple and Ghost modes ignore alpha entirely.
            if (_materialType == ModelRenderMaterialType.Simple || _materialType == ModelRenderMaterialType.Ghost )
            {
                return;
            }
            //透明度修改不影响物体模式，流光或真实形态流光高可见性置灰 和ghost模式异曲同工
            if (alpha + 0.0001 >= 1)
            {
                SwitchMaterial(ModelRenderMaterialType.Normal);
            }
            else
            {
                // The material is switched before the float is written. The property block belongs
                // to the renderer, so the value applies to whichever material is now assigned.
                SwitchMaterial(ModelRenderMaterialType.Visbility);
                if (Render != null)
                {
                    MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
                    Render.GetPropertyBlock(block);
                    block.SetFloat(MShaderPropertyID._Visibility, alpha);
                    Render.SetPropertyBlock(block);
                    block.Clear();
                    MCommonObjectPool<MaterialPropertyBlock>.Release(block);
                }               
            }
        }

        public void OutLine(int colorTypePosID)
        {
            // Only renderers tagged for outlining are added. Occluder renderers go into the buffer
            // under the "Occluder" key.
            if (IsOutlineTag == true && Render != null)
            {
                //这是用来加工具模型的描边的              
                if (IsOccluder)
                {
                    MPostEffectMgr.OutlineInstance.AddRendererToOutlineBuffer(Render, colorTypePosID, string.Intern("Occluder"));
                }
                else
                {
                    MPostEffectMgr.OutlineInstance.AddRendererToOutlineBuffer(Render, colorTypePosID);
                }
            }
        }

        public void ShadowDepthMap()
        {
            // Adds this renderer to the depth-map shadow buffer; a released instance with no
            // renderer is skipped.
            if (Render != null)
            {
                MDepthMapShadow instance = MPostEffectMgr.DepthMapShadowInstance;
                instance.AddRendererToBuffer(Render);
            }
        }

        public void SetRim(ref RimData data)
        {
            // Unlike SetAlpha, this and the setters below do not check Render, so they may be
            // called only between Init and Release.
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();

            Render.GetPropertyBlock(block);
            block.SetColor(MShaderPropertyID._SkillRimColorPropertyID, data.color);
            block.SetFloat(MShaderPropertyID._SkillRimPropertyID, data.rim);
            block.SetFloat(MShaderPropertyID._SkillRimPowerPropertyID, data.rim_power);
            Render.SetPropertyBlock(block);

            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        public void SetTexture(int id, Texture texture)
        {
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetTexture(id, texture);
            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        public void SetSkillColor(ref Color color)
        {

            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetColor(MShaderPropertyID._ColorPropertyID, color);
            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        public void SetRimParam(int intense)
        {
            // intense goes into x; the other three components are fixed at 1, 1 and 20.
            Vector4 vec = new Vector4(intense, 1, 1, 20);

            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetVector(MShaderPropertyID._RimParamsID, vec);
            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);

        }

        /// <summary>
        /// colorData needs at least 13 entries: indices 0-8 hold three RGB colors, each with alpha
        /// 1, and indices 9-12 hold one 4-component vector.
        /// </summary>
        public void SetEyeColor(ref float[] colorData)
        {
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetColor(MShaderPropertyID._EyeCL, new Color(colorData[0], colorData[1], colorData[2]));
            block.SetColor(MShaderPropertyID._EyeCM, new Color(colorData[3], colorData[4], colorData[5]));
            block.SetColor(MShaderPropertyID._EyeCD, new Color(colorData[6], colorData[7], colorData[8]));
            block.SetVector(MShaderPropertyID._EyeCH, new Vector4(colorData[9], colorData[10], colorData[11], colorData[12]));

            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        /// <summary>
        /// Uses the same 13-entry layout as SetEyeColor, written to the hair properties.
        /// </summary>
        public void SetHairColor(ref float[] colorData)
        {
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetColor(MShaderPropertyID._HairCL, new Color(colorData[0], colorData[1], colorData[2]));
            block.SetColor(MShaderPropertyID._HairCM, new Color(colorData[3], colorData[4], colorData[5]));
            block.SetColor(MShaderPropertyID._HairCD, new Color(colorData[6], colorData[7], colorData[8]));
            block.SetVector(MShaderPropertyID._HairCH, new Vector4(colorData[9], colorData[10], colorData[11], colorData[12]));

            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        /// <summary>
        /// 设置表情
        /// </summary>
        public void SetEmotion(int emotionId1, int emotionId2)
        {
            // The ids are stored as floats in the block, because shader properties hold floats.
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetFloat(MShaderPropertyID._EmotionID, emotionId1);
            block.SetFloat(MShaderPropertyID._EmotionID2, emotionId2);

            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

        /// <summary>
        /// 设置眼睛
        /// </summary>
        public void SetEye(int emotionId1)
        {
            // Writes the same _EmotionID property as the first id of SetEmotion and leaves any
            // _EmotionID2 already in the block unchanged.
            MaterialPropertyBlock block = MCommonObjectPool<MaterialPropertyBlock>.Get();
            Render.GetPropertyBlock(block);

            block.SetFloat(MShaderPropertyID._EmotionID, emotionId1);

            Render.SetPropertyBlock(block);
            block.Clear();
            MCommonObjectPool<MaterialPropertyBlock>.Release(block);
        }

    }
}
