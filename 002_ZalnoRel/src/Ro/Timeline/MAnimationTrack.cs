/*
 * Timeline track bound to a GameObject that holds only MAnimationShot clips; all playback
 * behaviour comes from TrackAsset.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    [TrackBindingType (typeof(GameObject))]
    [TrackClipType(typeof(MAnimationShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MAnimationTrack : TrackAsset
    {
    }
}
