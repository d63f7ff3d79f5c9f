/*
 * Script track that holds MWeatherShot clips and inherits all behaviour from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MWeatherShot))]
    [TrackMediaType(UnityEngine.Timeline.TimelineAsset.MediaType.Script)]
    public class MWeatherTrack : TrackAsset
    {
    }
}
