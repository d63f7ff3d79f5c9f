// Stand-in for spine-unity's skeleton components and delegates (Spine.Unity): they hold an animation state; nothing is drawn.
using UnityEngine;
using UnityEngine.UI;

namespace Spine.Unity
{
    /// <summary>
    /// The components only create an AnimationState on Initialize, or again when overwrite is true,
    /// and set valid; no skeleton data is loaded or drawn.
    /// </summary>
    public interface ISkeletonAnimation { }

    public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);

    public class SkeletonRendererInstruction { }

    public struct MeshGeneratorBuffers { }

    public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

    public class SkeletonRenderer : MonoBehaviour
    {
        public delegate void InstructionDelegate(SkeletonRendererInstruction instruction);
        public delegate void SkeletonRendererDelegate(SkeletonRenderer skeletonRenderer);

        public bool valid;

        public virtual void Initialize(bool overwrite) { valid = true; }
    }

    public class SkeletonAnimation : SkeletonRenderer, ISkeletonAnimation
    {
        public AnimationState AnimationState { get; private set; }

        public override void Initialize(bool overwrite)
        {
            if (AnimationState == null || overwrite) AnimationState = new AnimationState();
            base.Initialize(overwrite);
        }
    }

    public class SkeletonGraphic : MaskableGraphic, ISkeletonAnimation
    {
        public AnimationState AnimationState { get; private set; }
        public bool IsValid { get { return AnimationState != null; } }

        public void Initialize(bool overwrite)
        {
            if (AnimationState == null || overwrite) AnimationState = new AnimationState();
        }
    }
}
