/*
 * Script track for MEmotionBubbleShot clips; it has no binding type and relies entirely on
 * TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MEmotionBubbleShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MEmotionBubbleTrack : TrackAsset
    {
    }
}
