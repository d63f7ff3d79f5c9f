/*
 * Script track restricted to MFxParentShot clips, adding nothing to the TrackAsset base.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline.Trans
{
    [System.Serializable]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    [TrackClipType(typeof(MFxParentShot))]
    public class MFxParentTrack : TrackAsset
    {
    }
}
