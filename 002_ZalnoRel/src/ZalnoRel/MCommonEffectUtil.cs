/*
 * Helpers that remove renderers that are destroyed, not visible, or have no shared material.
 */
using UnityEngine;
using MoonCommonLib;
namespace ZalnoRel
{
    public class MCommonEffectUtil
    {
        #region Renderer
        /// <summary>
        /// Returns false for a null or empty set. Otherwise it removes the invalid renderers in
        /// place and returns whether any remain.
        /// </summary>
        public static bool FilterInvaildRender(System.Collections.Generic.HashSet<Renderer> renders)
        {
            if (renders == null || renders.Count == 0)
            {
                return false;
            }
            // Invalid entries are gathered first because removing from a HashSet while enumerating
            // it throws. The finally block returns the pooled list even if that happens.
            var removeL = MListPool<Renderer>.Get();
            try
            {
                foreach (var el in renders)
                {
                    if (!RenderIsValid(el))
                    {
                        removeL.Add(el); 
                    }
                }
                if (removeL.Count > 0)
                {
                    foreach (var el in removeL)
                    {
                        renders.Remove(el);
                    }
                }
                return renders.Count > 0;
            }
            finally
            {
                MListPool<Renderer>.Release(removeL);
            }
        }

        public static bool RenderIsValid(Renderer renderer) => renderer &&
                                                               renderer.isVisible && renderer.sharedMaterial;
        #endregion
    }
}
