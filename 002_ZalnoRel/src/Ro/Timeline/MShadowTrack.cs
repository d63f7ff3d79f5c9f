/*
 * Script track restricted to MShadowShot clips, with all behaviour inherited from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MShadowShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MShadowTrack : TrackAsset
    {
    }
}
