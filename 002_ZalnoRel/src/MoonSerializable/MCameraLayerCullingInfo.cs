using UnityEngine;

namespace MoonSerializable
{
    /// <summary>Per-layer cull distances of a camera, each with the layer it applies to.</summary>
    public class MCameraLayerCullingInfo : MonoBehaviour
    {
        public CullingDataGroup[] layerCullingDatas = new CullingDataGroup[0];
    }
}
