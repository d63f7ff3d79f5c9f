/*
 * Registers ghost data for this object's renderers with MGhostManager, keyed by this component's
 * instance id. Each matching SkinnedMeshRenderer, or MeshRenderer with a mesh, becomes one pooled
 * GhostData carrying the material or colors, lifetime and interval. Registration happens in init,
 * on later re-enables and through GetGhostTarget. OnDisable removes the entry.
 */
using UnityEngine;
using MoonCommonLib;
using System.Collections.Generic;

namespace ZalnoRel
{
    public class MGhost : MonoBehaviour
    {
        private int _interval;
        private Color _baseColor;
        private Color _rimColor;
        private float _rimPower;
        private bool _additive;
        private float _lifeTime = 0.3f;
        private bool _reactive = false;
        private Material _ghostMaterial;

        /// <summary>
        /// Material variant: colors default to a clear base and a cyan rim with power 1.5, additive
        /// on. The color variant below passes no material.
        /// </summary>
        public static MGhost AttachComponent(GameObject obj, Material ghostMaterial = null, float lifeTime = 0.3f, int interval = 1)
        {
            MGhost ghost = obj.GetOrCreateComponent<MGhost>();
            ghost.init(ghostMaterial, Color.clear, Color.cyan, 1.5f, true, lifeTime, interval);
            return ghost;
        }

        public static MGhost AttachComponent(GameObject obj, Color baseColor, Color rimColor, float rimPower, bool additive, float lifeTime = 0.3f, int interval = 1)
        {
            MGhost ghost = obj.GetOrCreateComponent<MGhost>();
            ghost.init(null, baseColor, rimColor, rimPower, additive, lifeTime, interval);
            return ghost;
        }

        void OnEnable()
        {
            // While _reactive is false, an enable only sets it, so the first enable of a new
            // component adds no second entry. Afterwards each enable registers again from the
            // stored settings.
            if (_reactive)
            {
                registerToGhostManager(GetInstanceID(), 
                                       resolveGhostData(_ghostMaterial, _baseColor,_rimColor, _rimPower, _additive, _lifeTime, _interval));
            }
            if(!_reactive)
            {
                _reactive = true;
            }
        }

        void OnDisable()
        {
            // Unregisters by the same instance id, so a disable followed by an enable swaps in
            // freshly resolved renderer data.
            unregisterFromGhostManager(GetInstanceID());
        }

        private List<MGhostManager.GhostData> resolveGhostData(Material material, Color baseCol, Color rimCol, float rimPow, bool add, float life = 0.3f, int interval = 1)
        {
            // The pooled list is handed on to AddToJobs instead of being released here.
            List<MGhostManager.GhostData> ret = MListPool<MGhostManager.GhostData>.Get();

            List<Renderer> renderers = MListPool<Renderer>.Get();
            GetComponentsInChildren(renderers);

            foreach (var renderer in renderers)
            {
                if (!renderer.sharedMaterial) { continue; }
                // Each renderer yields at most one GhostData, because the break after a successful
                // match stops the search. A MeshRenderer without a MeshFilter or mesh keeps trying
                // the other names with no result, and other renderer types are never added.
                foreach (var shaderName in MGhostManager.shaderNameMask)
                {
                    if (renderer.sharedMaterial.shader.name.IndexOf(shaderName) > -1)
                    {
                        if (renderer is SkinnedMeshRenderer)
                        {
                            var data = MActionObjectPool<MGhostManager.GhostData>.Get();
                            data.Init(renderer.transform, renderer as SkinnedMeshRenderer, material, baseCol, rimCol, rimPow, add, life, interval);
                            ret.Add(data);
                            break;
                        }
                        else if (renderer is MeshRenderer)
                        {
                            MeshFilter mf = renderer.GetComponent<MeshFilter>();
                            if (mf && mf.sharedMesh)
                            {
                                var data = MActionObjectPool<MGhostManager.GhostData>.Get();
                                data.Init(renderer.transform, mf.sharedMesh, material, baseCol, rimCol, rimPow, add, life, interval);
                                ret.Add(data);
                                break;
                            }
                        }
                    }
                }
            }

            MListPool<Renderer>.Release(renderers);
            return ret;
        }

        private void registerToGhostManager(int id, List<MGhostManager.GhostData> datas)
        {
            MonoSingleton<MGhostManager>.Instance.AddToJobs(id, datas);
        }

        private void unregisterFromGhostManager(int id)
        {
            MonoSingleton<MGhostManager>.Instance.RemoveFromJobs(id);
        }

        private void init(Material ghostMaterial, Color bc, Color rc, float rp, bool add, float time, int interval)
        {
            _lifeTime = time;
            // The stored interval is at least 1; OnEnable and GetGhostTarget read this stored
            // copy.
            _interval = Mathf.Max(1, interval);
            _ghostMaterial = ghostMaterial;
            _baseColor = bc;
            _rimColor = rc;
            _rimPower = rp;
            _additive = add;
            // Resetting this while not yet enabled lets the OnEnable that follows skip a second
            // registration; once enabled, later re-enables register again.
            _reactive = isActiveAndEnabled;

            registerToGhostManager(GetInstanceID(), resolveGhostData(ghostMaterial, bc, rc, rp, add, time, interval));
        }

        /// <summary>
        /// Resolves the renderers again and re-registers them under the same id while enabled; when
        /// disabled it does nothing.
        /// </summary>
        public void GetGhostTarget()
        {
            if (enabled)
            {
                registerToGhostManager(GetInstanceID(),
                                       resolveGhostData(_ghostMaterial, _baseColor, _rimColor, _rimPower, _additive, _lifeTime, _interval));
            }
        }
    }
}
