/*
 * Script track for MFxShot clips whose mixer step also relabels each clip with the name its
 * MFxShot reports through GetFxName.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

namespace Ro.Timeline
{
    [System.Serializable]
    [TrackClipType(typeof(MFxShot))]
    public class MFxTrack : TrackAsset
    {
        public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
        {
            // Relabelling happens on every graph build, so a clip's shown name follows its current
            // GetFxName result; clips with a null asset keep their old name.
            foreach (TimelineClip clip in GetClips())
            {
                MFxShot loadStageShot = (MFxShot)clip.asset;
                if (loadStageShot != null)
                {
                    clip.displayName = loadStageShot.GetFxName();
                }
            }

            // The mixer is sized to inputCount so each clip playable has an input slot to connect
            // to.
            var playable = ScriptPlayable<MFxShotPlayable>.Create(graph);
            playable.SetInputCount(inputCount);
            return playable;
        }
    }
}
