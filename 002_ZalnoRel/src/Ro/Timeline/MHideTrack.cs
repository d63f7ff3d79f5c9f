/*
 * Script track restricted to MHideShot clips, adding nothing to the TrackAsset base.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;


namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MHideShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MHideTrack : TrackAsset
    {
    }
}
