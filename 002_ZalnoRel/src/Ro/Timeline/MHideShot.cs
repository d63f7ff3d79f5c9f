/*
 * Timeline clip that hides a cutscene model while it plays. The behaviour deactivates the model's
 * parent transform on play and again in any frame where it has become active. On pause it
 * reactivates the model unless foreverHide is set, in which case the model stays hidden after the
 * clip.
 */
using UnityEngine;
using UnityEngine.Playables;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    public sealed class MHideShot : PlayableAsset
    {
        public int modelIndex;
        public bool foreverHide;
        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MHideShotPlayable>.Create(graph);

            if (!owner.IsNullOrDestroyed())
            {
                var b = playable.GetBehaviour();

                b.root = owner;
                b.modelIndex = modelIndex;
                b.foreverHide = foreverHide;
            }

            return playable;
        }
    }

    sealed class MHideShotPlayable : PlayableBehaviour
    {
        public int modelIndex;
        public bool foreverHide;
        public GameObject root;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            if (!root)
                return;

            Transform ModelRoot = MCutSceneHelper.GetParent(root, CSobjType.Model, modelIndex);

            if (ModelRoot)
            {
                ModelRoot.gameObject.SetActive(false);
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);

            Transform ModelRoot = MCutSceneHelper.GetParent(root, CSobjType.Model, modelIndex);

            // Re-hides the model each frame, so anything that reactivates it during the clip is
            // overridden.
            if (ModelRoot && ModelRoot.gameObject.activeSelf)
            {
                ModelRoot.gameObject.SetActive(false);
            }
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            // Nothing is restored when the owner was missing.
            if (!root)
                return;

            // foreverHide keeps the model hidden after the clip ends or is left.
            if (foreverHide)
                return;

            Transform ModelRoot = MCutSceneHelper.GetParent(root, CSobjType.Model, modelIndex);

            if (ModelRoot)
            {
                ModelRoot.gameObject.SetActive(true);
            }
        }
    }
}
