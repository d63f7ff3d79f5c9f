/*
 * Script track restricted to MCvShot clips, with no code beyond the TrackAsset base.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MCvShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MCvTrack : TrackAsset
    {
    }
}
