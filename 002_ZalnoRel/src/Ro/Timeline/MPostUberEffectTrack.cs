/*
 * Script track that holds MPostUberEffectShot clips and inherits all behaviour from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MPostUberEffectShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MPostUberEffectTrack : TrackAsset
    {
    }
}
