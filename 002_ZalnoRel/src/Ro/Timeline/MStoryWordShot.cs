/*
 * Clip asset that creates an MStoryWordPlayable and copies the owner and both word ids into it;
 * without an owner the behaviour keeps its default ids.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    public sealed class MStoryWordShot : PlayableAsset
    {
        public int wordTypeId;
        public int wordId;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MStoryWordPlayable>.Create(graph);
            if (!owner)
                return playable;

            var template = playable.GetBehaviour();
            template.root = owner;
            template.wordTypeId = wordTypeId;
            template.wordId = wordId;
            return playable;
        }
    }
}
