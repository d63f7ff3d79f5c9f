/*
 * Script track restricted to MImageShot clips, adding nothing to the TrackAsset base.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MImageShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MImageTrack : TrackAsset
    {
    }
}
