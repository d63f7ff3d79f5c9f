// Stand-in for spine-timeline's tracks (Spine.Unity.Playables): an animation-state track and a flip track, bound to a SkeletonAnimation.
using UnityEngine.Timeline;

namespace Spine.Unity.Playables
{
    [TrackBindingType(typeof(SkeletonAnimation))]
    public class SpineAnimationStateTrack : TrackAsset { }

    [TrackBindingType(typeof(SkeletonAnimation))]
    public class SpineSkeletonFlipTrack : TrackAsset { }
}
