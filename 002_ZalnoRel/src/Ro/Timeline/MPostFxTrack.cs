/*
 * Script track restricted to MPostFxShot clips, with all behaviour inherited from TrackAsset.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MPostFxShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MPostFxTrack : TrackAsset
    {
    }
}
