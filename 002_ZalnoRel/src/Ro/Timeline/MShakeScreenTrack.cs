/*
 * Script track that holds MShakeScreenShot clips; each clip builds its own shake behaviour, so the
 * track needs no mixer.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MShakeScreenShot))]
    [TrackMediaType(UnityEngine.Timeline.TimelineAsset.MediaType.Script)]
    public class MShakeScreenTrack : TrackAsset
    {
    }
}
