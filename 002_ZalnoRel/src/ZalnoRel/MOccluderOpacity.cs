/*
 * Swaps the materials of chosen mesh renderers for a see-through or invisible material while they
 * are masked, and later restores the originals. All components share one static dictionary keyed
 * by renderer instance ID, so several components can point at the same renderer. In each entry,
 * componentCount tracks how many components registered the renderer and hotspotCount how many
 * enables are outstanding. Awake registers the targets and OnDestroy unregisters them. The first
 * EnableOccluderMask replaces the material, and the DisableOccluderMask that brings hotspotCount
 * back to zero restores it.
 */
using System.Collections.Generic;

using UnityEngine;

using MoonCommonLib;

namespace ZalnoRel
{
    [RequireComponent(typeof(BoxCollider))]
    public class MOccluderOpacity : MonoBehaviour
    {
        /// <summary>
        /// Per-renderer bookkeeping. Because this is a struct, every change to a copy taken from
        /// TryGetValue must be written back into the dictionary or it is lost.
        /// </summary>
        private struct OccluderState
        {
            public Material sharedMaterial;
            public Material replacedMaterial;
            public int componentCount;
            public int hotspotCount;
        }

        [Tooltip("透明度")] [Range(0f, 1f)] public float finalOpacity = 0.25f;

        [Tooltip("通知半隐的对象")] public MeshRenderer[] targets = null;

        private bool _isOpacityEnable = false;
        private bool _isValid = false;
        /// <summary>
        /// Shared by every instance and created lazily in RegisterRenderer. The other methods read
        /// it without a null check, so they need at least one valid renderer to have been
        /// registered first.
        /// </summary>
        private static Dictionary<int, OccluderState> _occluderStateDict;
        private const string _MAINCAMTAG = "MainCamera";
        private const string _MASKMATPATH = "Materials/Rpl_Occluder";
        private const string _INVISMATPATH = "Materials/Rpl_Invisible";
        private static Material _sOccluderMat = null;
        private static Material _sVisibleMat = null;
        private static readonly int _OPACID = Shader.PropertyToID("_Opacity");

        private void Awake()
        {
            // The two replacement materials are static and are loaded once, by the first component
            // whose Awake finds both unset.
            if (_sOccluderMat == null && _sVisibleMat == null)
            {
                _sOccluderMat = MResLoader.singleton.CreateMatFromPool(_MASKMATPATH);
                _sVisibleMat = MResLoader.singleton.CreateMatFromPool(_INVISMATPATH);
            }

            GetComponent<BoxCollider>().isTrigger = true;
            // With no targets, every public method below does nothing.
            _isValid = targets != null && targets.Length > 0;
            // An opacity of 0 selects the invisible material instead of the opacity material.
            _isOpacityEnable = finalOpacity > 0f;

            RegisterRenderer();
        }

        private void OnDestroy()
        {
            UnregisterRenderer();
        }

        public void EnableOccluderMask()
        {
            if (_isValid)
            {
                foreach (var m in targets)
                {
                    if (!IsRendererValid(m))
                    {
                        continue;
                    }

                    int insId = m.GetInstanceID();
                    // Renderers that were never registered are ignored here.
                    if (_occluderStateDict.TryGetValue(insId, out var state))
                    {
                        state.hotspotCount++;
                        // Only the first enable swaps the material, and later ones just raise
                        // hotspotCount; for example, two overlapping hotspots give a count of 2.
                        if (!state.replacedMaterial)
                        {
                            if (_isOpacityEnable)
                            {
                                state.replacedMaterial = _sOccluderMat;
                                var mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();
                                m.GetPropertyBlock(mpb);
                                // The texture is read from the renderer's original material before
                                // it is replaced below, so the opacity material shows the same
                                // texture through the block. The block is cleared before it goes
                                // back to the pool so no values carry over.
                                if(m.sharedMaterial.mainTexture)
                                    mpb.SetTexture(MShaderPropertyID._MainTex, m.sharedMaterial.mainTexture);
                                mpb.SetFloat(MShaderPropertyID.Opacity, finalOpacity);
                                m.SetPropertyBlock(mpb);
                                mpb.Clear();
                                MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);
                            }
                            else
                            {
                                state.replacedMaterial = _sVisibleMat;
                            }
                            m.sharedMaterial = state.replacedMaterial;
                        }

                        _occluderStateDict[insId] = state;
                    }
                }
            }
        }

        public void DisableOccluderMask()
        {
            if (_isValid)
            {
                foreach (var m in targets)
                {
                    if (!IsRendererValid(m))
                    {
                        continue;
                    }

                    int insId = m.GetInstanceID();
                    if (_occluderStateDict.TryGetValue(insId, out var state))
                    {
                        // Renderers not currently masked are left untouched, so an extra disable
                        // neither changes the count nor restores anything.
                        if (state.replacedMaterial)
                        {
                            state.hotspotCount = Mathf.Max(0, state.hotspotCount - 1);
                            // Continuing the example above, the first disable takes the count from
                            // 2 to 1 and keeps the mask, and the second reaches 0 and restores the
                            // original.
                            if (state.hotspotCount == 0)
                            {
                                // Without a recorded original, the material stays replaced and
                                // replacedMaterial remains set.
                                if (!state.sharedMaterial)
                                {
                                    MDebug.singleton.AddWarningLogF("{0} 缺少共享材质, 是否已经丢失？", m.name);
                                }
                                else
                                {
                                    // 重置Mask
                                    var mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();
                                    // Reading the block and then clearing it leaves an empty
                                    // block, which removes the texture and opacity overrides set
                                    // in EnableOccluderMask.
                                    m.GetPropertyBlock(mpb);
                                    mpb.Clear();
                                    m.SetPropertyBlock(mpb);
                                    MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);

                                    // 复原材质
                                    m.sharedMaterial = state.sharedMaterial;
                                    state.replacedMaterial = null; //残影消除，解决两个共同交割，可能同时或者顺序的引发 断空~~
                                }
                            }

                            _occluderStateDict[insId] = state;
                        }
                    }
                }
            }
        }

        public void RegisterRenderer()
        {
            if (_isValid)
            {
                foreach (var m in targets)
                {
                    if (!IsRendererValid(m))
                    {
                        continue;
                    }

                    var insId = m.GetInstanceID();
                    if (_occluderStateDict == null)
                    {
                        _occluderStateDict = new Dictionary<int, OccluderState>();
                    }

                    // Only the first registration records sharedMaterial, so the original is
                    // captured while the renderer still shows it. Later components for the same
                    // renderer only add to componentCount.
                    if (!_occluderStateDict.TryGetValue(insId, out var state))
                    {
                        state.sharedMaterial = m.sharedMaterial;
                        state.componentCount = 1;
                        _occluderStateDict.Add(insId, state);
                    }
                    else
                    {
                        state.componentCount++;
                        _occluderStateDict[insId] = state;
                    }
                }
            }
        }

        public void UnregisterRenderer()
        {
            if (_isValid)
            {
                foreach (var m in targets)
                {
                    if (!IsRendererValid(m))
                    {
                        continue;
                    }

                    int insId = m.GetInstanceID();
                    if (_occluderStateDict.TryGetValue(insId, out var state))
                    {
                        // Both counts are clamped at zero, and a masked renderer also loses one
                        // hotspot.
                        state.componentCount = Mathf.Max(0, state.componentCount - 1);
                        if (state.replacedMaterial)
                        {
                            state.hotspotCount = Mathf.Max(0, state.hotspotCount - 1);
                        }

                        // The original is restored when no hotspot or no component remains, even
                        // if the renderer was never masked. For example, with a renderer shared by
                        // two components and one mask active, unregistering one component gives
                        // componentCount 1 and hotspotCount 0, so the material is restored and the
                        // entry kept. When componentCount reaches 0, the entry is removed.
                        if (state.hotspotCount == 0 || state.componentCount == 0)
                        {
                            if (!state.sharedMaterial)
                            {
                                MDebug.singleton.AddWarningLogF("{0} 缺少共享材质, 是否已经丢失？", m.name);
                            }
                            else
                            {
                                // 重置Mask
                                var mpb = MCommonObjectPool<MaterialPropertyBlock>.Get();
                                m.GetPropertyBlock(mpb);
                                mpb.Clear();
                                m.SetPropertyBlock(mpb);
                                MCommonObjectPool<MaterialPropertyBlock>.Release(mpb);

                                // 复原材质
                                m.sharedMaterial = state.sharedMaterial;
                                if (state.replacedMaterial)
                                {
                                    state.replacedMaterial = null; //残影消除，解决两个共同交割，可能同时或者顺序的引发 断空~~
                                }


                                if (state.componentCount > 0)
                                {
                                    _occluderStateDict[insId] = state;
                                }
                                else
                                {
                                    _occluderStateDict.Remove(insId);
                                }
                            }
                        }
                        else
                        {
                            _occluderStateDict[insId] = state;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 验证组件是否有效
        /// </summary>
        /// <param name="m"><see cref="Renderer"/></param>
        /// <returns>true: 有效</returns>
        private bool IsRendererValid(Renderer m)
        {
            // A destroyed or null renderer fails the implicit bool check silently, while a live
            // renderer without a shared material logs a warning first.
            if (!m || !m.sharedMaterial)
            {
                if (m)
                    MDebug.singleton.AddWarningLogF("缺少共享材质, 是否已经丢失？");
                return false;
            }

            return true;
        }
    }
}
