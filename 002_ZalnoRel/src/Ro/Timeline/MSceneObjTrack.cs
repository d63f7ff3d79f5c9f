/*
 * Script track restricted to MSceneObjShot clips, adding nothing to the TrackAsset base.
 */
using System;
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MSceneObjShot))]
    [TrackMediaType(TimelineAsset.MediaType.Script)]
    public class MSceneObjTrack : TrackAsset
    {
    }
}
