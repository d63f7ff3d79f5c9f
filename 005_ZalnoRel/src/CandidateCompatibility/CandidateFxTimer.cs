/*
 * Hides particle and mesh renderers that cannot draw correctly and silences two effect families
 * selected by their GameObject names. The class subclasses FxTimer and uses a very early execution
 * order. Sanitize runs on Awake and OnEnable, then every 0.1 s for 40 passes after spawn, and
 * every LateUpdate for the two named families. In a named family every particle system is stopped
 * and cleared and every renderer is disabled. In any other effect a renderer is disabled when it
 * is a mesh-mode particle renderer with no mesh, or when any of its shared materials fails the
 * checks.
 */
using System.Collections;
using MoonCommonLib;
using UnityEngine;

namespace CandidateCompatibility
{
    /// <summary>
    /// An order of -32000 runs these callbacks before components at the default order of 0.
    /// </summary>
    [DefaultExecutionOrder(-32000)]
    public sealed class CandidateFxTimer : FxTimer
    {
        private void Awake()
        {
            Sanitize();
            // Waiting 0.1 s for each of 40 passes keeps re-checking renderers and materials for
            // about 4 seconds after spawn.
            StartCoroutine(SanitizeAfterSpawn());
        }

        private void OnEnable()
        {
            Sanitize();
        }

        private void LateUpdate()
        {
            // Running every frame for these names hides again anything re-enabled since the last
            // pass.
            if (gameObject.name.StartsWith("Fx_Skill_Filer", System.StringComparison.Ordinal) ||
                IsBiologicalCultivationLanding())
            {
                Sanitize();
            }
        }

        private bool IsBiologicalCultivationLanding()
        {
            return gameObject.name.StartsWith("Fx_Skill_Alchemist_ShengWuDiaoBo_01", System.StringComparison.Ordinal);
        }

        private IEnumerator SanitizeAfterSpawn()
        {
            for (int i = 0; i < 40; ++i)
            {
                yield return new WaitForSeconds(0.1f);
                Sanitize();
            }
        }

        private void Sanitize()
        {
            // Passing true includes inactive children, so renderers that are enabled later were
            // already handled.
            Renderer[] renderers = GetComponentsInChildren<Renderer>(true);
            bool sourceManagedFiler = gameObject.name.StartsWith("Fx_Skill_Filer", System.StringComparison.Ordinal);
            bool sourceManagedBiodiversity = IsBiologicalCultivationLanding();

            if (sourceManagedFiler || sourceManagedBiodiversity)
            {
                ParticleSystem[] systems = GetComponentsInChildren<ParticleSystem>(true);
                for (int i = 0; i < systems.Length; ++i)
                {
                    // With withChildren true and StopEmittingAndClear, live particles are removed,
                    // not only new emission.
                    systems[i].Stop(true, ParticleSystemStopBehavior.StopEmittingAndClear);
                }
            }

            for (int i = 0; i < renderers.Length; ++i)
            {
                Renderer renderer = renderers[i];
                if (sourceManagedFiler || sourceManagedBiodiversity)
                {
                    renderer.enabled = false;
                    continue;
                }

                ParticleSystemRenderer particleRenderer = renderer as ParticleSystemRenderer;
                // Mesh render mode without a mesh has nothing valid to draw, so hide it.
                if (particleRenderer != null &&
                    particleRenderer.renderMode == ParticleSystemRenderMode.Mesh &&
                    particleRenderer.mesh == null)
                {
                    renderer.enabled = false;
                    continue;
                }

                Material[] materials = renderer.sharedMaterials;
                for (int j = 0; j < materials.Length; ++j)
                {
                    Material material = materials[j];
                    Shader shader = material != null ? material.shader : null;
                    string shaderName = shader != null ? shader.name : string.Empty;
                    // The null test on material comes first, so short-circuiting never reaches its
                    // shader or name when it is null; a shader name containing "InternalError"
                    // matches in any letter case.
                    bool invalidPrefabMaterial = material == null
                        || shader == null
                        || shader.isSupported == false
                        || 0 <= shaderName.IndexOf("InternalError", System.StringComparison.OrdinalIgnoreCase)
                        || ((sourceManagedFiler
                            && material.mainTexture == null)
                            || material.name.StartsWith("c_Sprite_5031_wtl_jm_xfs_gai", System.StringComparison.Ordinal));

                    if (invalidPrefabMaterial)
                    {
                        renderer.enabled = false;
                        // One bad material disables the whole renderer, and its remaining slots
                        // are skipped.
                        break;
                    }
                }
            }
        }
    }
}
