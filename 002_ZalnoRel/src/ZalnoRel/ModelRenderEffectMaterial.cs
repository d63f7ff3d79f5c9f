/*
 * Replaces an effect renderer's material with a pooled UI effect material while in UI mode, and
 * puts the original back on Release. The copied material takes the original's properties. Its
 * variant is chosen from the original's BlackLess value.
 */
namespace ZalnoRel
{
    public class ModelRenderEffectMaterial : ModelRenderMaterial
    {
        private bool _blackOn = false;
        /// <summary>
        /// Only UI has a path; every other type gives an empty string.
        /// </summary>
        public override string MaterialPath
        {
            get
            {
                if (_materialType == ModelRenderMaterialType.UI)
                {
                    if (_blackOn)
                        return "Materials/EffectRTBlackOn";
                    else
                        return "Materials/EffectRT";
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        /// <summary>
        /// 暂时不用
        /// </summary>
        protected override void ProcessMaterialProperty()
        {

        }

        protected override void ProcessMaterial()
        {
            if (_materialType == ModelRenderMaterialType.UI)
            {
                // Runs once per Release cycle, and only with an original material to copy from;
                // later calls keep the material already made.
                if (_uiMaterial == null && _originMaterial != null)
                {
                    // _blackOn must be set before MaterialPath is read below; for example, a
                    // BlackLess of 0.5 gives "Materials/EffectRTBlackOn", and 0 gives
                    // "Materials/EffectRT".
                    if(_originMaterial.GetFloat(MShaderPropertyID.BlackLess) > 0)
                        _blackOn = true;
                    
                    _uiMaterial = MResLoader.singleton.CreateMatFromPool(MaterialPath);
                    _uiMaterial.CopyPropertiesFromMaterial(_originMaterial);
                    Render.sharedMaterial = _uiMaterial;
                }
            }
        }

        /// <summary>
        /// Destroys the pooled material, restores the original shared material, then resets every
        /// field, _blackOn included, so the next UI pass decides the variant again.
        /// </summary>
        public override void Release()
        {
            if (_uiMaterial != null)
            {
                MResLoader.singleton.DestroyMat(_uiMaterial, true);
                _uiMaterial = null;
            }
            
            if (Render != null)
            {
                Render.sharedMaterial = _originMaterial;
                Render = null;
            }

            IsOutlineTag = false;
            _originMaterial = null;
            _materialType = ModelRenderMaterialType.Normal;
            _materialPath = "";
            _renderType = ModelRendererType.None;
            _blackOn = false;
        }
    }
}
