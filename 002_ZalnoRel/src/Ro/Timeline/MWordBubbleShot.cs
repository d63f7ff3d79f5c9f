/*
 * Clip asset that builds an MWordBubblePlayable and copies the owner, model id, word id and style
 * id into it; with no owner those fields stay at zero.
 */
using UnityEngine;
using UnityEngine.Timeline;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    public sealed class MWordBubbleShot : PlayableAsset
    {
        public int modelId;
        public int wordId;
        public uint wordTypeId;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MWordBubblePlayable>.Create(graph);
            if (!owner)
                return playable;

            var template = playable.GetBehaviour();
            template.root = owner;
            template.modelId = modelId;
            template.wordId = wordId;
            template.wordTypeId = wordTypeId;
            return playable;
        }
    }
}
