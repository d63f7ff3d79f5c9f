/*
 * Script track restricted to MWordBubbleShot clips, with all behaviour inherited from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MWordBubbleShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MWordBubbleTrack : TrackAsset
    {
    }
}
