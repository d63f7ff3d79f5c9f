/*
 * Timeline clip that puts a face, eye and mouth expression on a cutscene model while the clip
 * plays. On play the behaviour disables the entity's MCloseEyeComponent and looks up a helper
 * interface. PrepareFrame applies the expression either through that helper or directly on the
 * entity model. Pause re-enables the component and sets the expression back to zero. On the direct
 * path, _emoChanged stops the expression from being reapplied every frame.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

namespace Ro.Timeline
{
    public sealed class MEmotionShot : PlayableAsset
    {
        /// <summary>
        /// Index passed to MCutSceneMgr.GetEntity and to the helper to pick the model.
        /// </summary>
        public int modelIndex ;
        public int eyeEmoId   ;
        public int mouthEmoId ;
        public int faceId     ;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var Emo = ScriptPlayable<MEmotionShotPlayable>.Create(graph);

            if(!owner.IsNullOrDestroyed())
            { 
                var Ins = Emo.GetBehaviour() ;

                Ins.modelIndex = modelIndex ;
                Ins.eyeEmoId   = eyeEmoId;
                Ins.mouthEmoId = mouthEmoId;
                Ins.faceId     = faceId;
            }

            return Emo ;
        }
    }

    sealed class MEmotionShotPlayable : PlayableBehaviour
    {
        public int modelIndex;
        public int eyeEmoId;
        public int mouthEmoId;
        public int faceId;

        bool                        _emoChanged ;
        ICutSceneShotHelper         _proxy      ;

        /// <summary>
        /// Toggles the entity's MCloseEyeComponent; a missing entity or component is ignored.
        /// </summary>
        void openGameEmo(bool isOpen)
        {
            var entity = MCutSceneMgr.singleton.GetEntity(modelIndex);
            var cmponent = entity?.GetMComponent<MCloseEyeComponent>();

            if (cmponent != null)
            {
                cmponent.Enabled = isOpen;
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _proxy = MInterfaceMgr.singleton.GetInterface<ICutSceneShotHelper>(MCommonFunctions.GetHash("MCutSceneShotHelper"));
            openGameEmo(false);
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            openGameEmo(true);

            if (_proxy != null)
            {
                _proxy.SetEmotion(modelIndex, 0, 0, 0);
            }
            else
            {
                var M = MCutSceneMgr.singleton.GetEntity(modelIndex);
                if (M != null)
                {
                    // The direct path resets eye and mouth to 0 and clears the flag, so the next
                    // play reapplies the expression.
                    M.Model.ChangeEmotion(0, 0, 10000);
                    _emoChanged = false;
                }
            }

            _proxy = null;
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            if (!_emoChanged)
            {
                if (_proxy != null)
                {
                    // The helper path leaves _emoChanged false, so SetEmotion is called on every
                    // frame.
                    _proxy.SetEmotion(modelIndex, faceId, eyeEmoId, mouthEmoId);
                }
                else
                {
                    var M = MCutSceneMgr.singleton.GetEntity(modelIndex);
                    if (M != null)
                    {
                        // Eye and mouth ids are offset by the face id as face*16 + id; for
                        // example, face 2, eye 3, mouth 5 gives 35 and 37.
                        M.Model.ChangeEmotion(faceId * 16 + eyeEmoId, faceId * 16 + mouthEmoId, 10000);
                        _emoChanged = true;
                    }
                }
            }
        }
    }
}
