/*
 * Weapon variant of the render material: for every material type, ProcessMaterial loads one weapon
 * material from a fixed path, caches it in _noVisibilityMaterial and assigns it to the renderer.
 * The base Release frees it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;
using MoonCommonLib;
using TALNEVEX;


namespace ZalnoRel
{
    public class ModelRenderWeaponMaterial : ModelRenderMaterial
    {

        /// <summary>
        /// Always returns the fixed path; any value assigned through the inherited setter is never
        /// read.
        /// </summary>
        public override string MaterialPath
        {
            get
            {
                return "Materials/ModelWeapon";
            }
        }


        protected override void ProcessMaterial()
        {

            // Loaded once per use of the pooled instance; Release sets it to null, so the next use
            // loads it again.
            if (_noVisibilityMaterial == null)
            {
                _noVisibilityMaterial = GetMaterial(MaterialPath);
            }
            
            Render.sharedMaterial = _noVisibilityMaterial;

        }
    }
}
