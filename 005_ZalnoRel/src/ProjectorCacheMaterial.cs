using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gives the projector on its object one cached copy of its material, shared by every projector
/// that starts from the same material, so changes to it leave the asset alone.
/// </summary>
public class ProjectorCacheMaterial : MonoBehaviour
{
    private static readonly Dictionary<Material, Material> _cache = new Dictionary<Material, Material>();

    void Awake()
    {
        Projector projector = GetComponent<Projector>();
        if (projector == null || projector.material == null)
            return;
        Material mat;
        if (!_cache.TryGetValue(projector.material, out mat) || mat == null)
        {
            mat = new Material(projector.material);
            _cache[projector.material] = mat;
        }
        projector.material = mat;
    }
}
