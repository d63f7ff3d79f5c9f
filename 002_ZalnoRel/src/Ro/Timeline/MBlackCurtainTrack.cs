/*
 * Script track that holds MBlackCurtainShot clips and inherits all mixing behaviour from
 * TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MBlackCurtainShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MBlackCurtainTrack : TrackAsset
    {
    }
}
