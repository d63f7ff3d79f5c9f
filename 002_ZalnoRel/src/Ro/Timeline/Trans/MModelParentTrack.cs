/*
 * Script track restricted to MModelParentShot clips, adding nothing to the TrackAsset base.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline.Trans
{
    [System.Serializable]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    [TrackClipType(typeof(MModelParentShot))]
    public class MModelParentTrack : TrackAsset
    {
    }
}
