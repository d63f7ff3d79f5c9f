/*
 * Timeline clip that shows a head-expression bubble over a cutscene entity for the clip's
 * duration. The asset copies the owner, entity id and expression table id into the behaviour. On
 * play the behaviour fires a show event for that entity, and on pause it fires a clear event for
 * the same entity. Both callbacks do nothing when MCutSceneHelper.IsRes is set.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    public sealed class MEmotionBubbleShot : PlayableAsset  
    {
        public int modelId;
        public int emoTableId;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MEmotionBubblePlayable>.Create(graph);

            if (!owner.IsNullOrDestroyed())
            {
                var b = playable.GetBehaviour();

                b.root = owner;

                b.modelId = modelId;
                b.emoTableId = emoTableId;
            }

            return playable;
        }
    }

    sealed class MEmotionBubblePlayable : PlayableBehaviour
    {
        public GameObject root;
        public int modelId;
        public int emoTableId;

        /// <summary>
        /// Entity that received the show event; pause clears only this one, so nothing is cleared
        /// if play found no entity.
        /// </summary>
        MEntity _ent;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);

			if (MCutSceneHelper.IsRes)
            {
                return;
            }

            _ent = MCutSceneMgr.singleton.GetEntity(modelId);
            if (_ent == null){ return; }
            
            // Event arguments come from a pool for this event type and carry only the expression
            // id.
            MShowHeadExpressionEventArgs args = MEventPool<MShowHeadExpressionEventArgs>.GetEvent();
            args.headexpressionId = emoTableId;
            MEventMgr.singleton.FireEvent(MEventType.MEvent_ShowHeadExpression, _ent, args);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);

			if (MCutSceneHelper.IsRes)
            {
                return;
            }

            if (_ent != null)
            {
                MEventMgr.singleton.FireEvent(MEventType.MEvent_ClearHeadExpression, _ent, null);
                // Cleared so that a second pause without a new play fires no further clear event.
                _ent = null ;
            }
        }
    }
}
