/*
 * Script track restricted to MStoryWordShot clips, adding nothing to the TrackAsset base.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    [TrackClipType(typeof(MStoryWordShot))]
    public class MStoryWordTrack : TrackAsset
    {
    }
}
