/*
 * Script track restricted to MEmotionShot clips, with all behaviour inherited from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MEmotionShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MEmotionTrack : TrackAsset
    {
    }
}
