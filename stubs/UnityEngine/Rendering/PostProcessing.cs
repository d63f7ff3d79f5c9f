// Stand-in for the post-processing stack's volume (UnityEngine.Rendering.PostProcessing): a volume only holds its settings, nothing is drawn.
namespace UnityEngine.Rendering.PostProcessing
{
    public sealed class PostProcessVolume : MonoBehaviour
    {
        public bool isGlobal;
        public float weight = 1;
        public float priority;
    }
}
