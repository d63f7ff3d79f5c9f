/*
 * Plays one animation clip on the object bound to a timeline track. MAnimationShot builds the
 * playable and copies its clip and the helper's IsRes flag into an MAnimationShotPlayable. The
 * behaviour takes its host object from ProcessFrame. PrepareFrame then borrows a pooled
 * AnimatorOverrideController, gives it the shared base controller, puts the clip into the helper's
 * named state and plays it. OnBehaviourPause undoes all of this and clears _ator, so the next
 * PrepareFrame sets everything up again. initShot does nothing until ProcessFrame has stored a
 * host, so setup can lag behind the first frame.
 */
using UnityEngine;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    internal sealed class MAnimationShotPlayable : PlayableBehaviour
    {
        public GameObject root;

        /// <summary>
        /// When true, releaseAtor clears the override slots but does not release shared assets to
        /// MResLoader or return the override controller to the pool. It also leaves the Animator's
        /// controller as it is.
        /// </summary>
        public bool isRes;
        public AnimationClip clip;

        Animator _ator = null;

        AnimatorOverrideController _animCtr = null;

        GameObject _hostGo = null;

        /// <summary>
        /// Undoes initShot in reverse order: it empties the state slot, then the base controller,
        /// then detaches and pools the override controller. _ator is cleared even when no override
        /// controller exists, so the next PrepareFrame tries setup again.
        /// </summary>
        void releaseAtor()
        {
            if (_animCtr)
            {
                if (_animCtr[ZalnoRel.MCutSceneHelper.stateName])
                {
                    if (!isRes)
                    {
                        MoonCommonLib.MSingleton<ZalnoRel.MResLoader>.singleton.ReleaseSharedAsset(_animCtr[ZalnoRel.MCutSceneHelper.stateName]);
                    }

                    _animCtr[ZalnoRel.MCutSceneHelper.stateName] = null;
                }

                if (_animCtr.runtimeAnimatorController)
                {
                    if (!isRes)
                    {
                        MoonCommonLib.MSingleton<ZalnoRel.MResLoader>.singleton.ReleaseSharedAsset(_animCtr.runtimeAnimatorController);
                    }

                    _animCtr.runtimeAnimatorController = null;
                }

                if (!isRes)
                {
                    // Only detaches the controller if the Animator still uses this override, so a
                    // controller that something else assigned in the meantime is left alone.
                    if (_ator && _ator.runtimeAnimatorController == _animCtr)
                    {
                        _ator.runtimeAnimatorController = null;
                    }

                    MoonCommonLib.MCommonObjectPool<AnimatorOverrideController>.Release(_animCtr);
                }

                _animCtr = null;
            }

            _ator = null;
        }

        void initShot()
        {
            // Setup needs all three: no Animator yet, a clip, and a host from ProcessFrame. If the
            // host has no Animator, _ator stays null and this check runs again on every frame.
            if (null == _ator && null != clip && null != _hostGo)
            {
                _ator = _hostGo.GetComponent<Animator>();

                if (null == _ator)
                    return;

                _animCtr = MoonCommonLib.MCommonObjectPool<AnimatorOverrideController>.Get();
                _animCtr.runtimeAnimatorController = MoonCommonLib.MSingleton<ZalnoRel.MResLoader>.singleton.GetSharedAssetFromPool<RuntimeAnimatorController>(ZalnoRel.MCutSceneHelper.ctrlPath, ".controller");

                // The override must be on the Animator and the clip placed in the named state
                // before Play, because Play looks the state up by name.
                _ator.runtimeAnimatorController = _animCtr;
                _animCtr[ZalnoRel.MCutSceneHelper.stateName] = clip;
                _ator.Play(ZalnoRel.MCutSceneHelper.stateName);
            }
        }

        public override void ProcessFrame(Playable playable, FrameData info, object playerData)
        {
            base.ProcessFrame(playable, info, playerData);

            // The host comes from the first playerData that is a GameObject and is kept from then
            // on. releaseAtor does not clear it, and later playerData values are ignored.
            if (null != _hostGo)
            {

            }
            else
            {
                _hostGo = playerData as GameObject;
            }
        }

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            if (!_ator)
            {
                initShot();
            }
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            releaseAtor();
        }
    }

    public sealed class MAnimationShot : PlayableAsset
    {
        public AnimationClip clip;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MAnimationShotPlayable>.Create(graph);

            // With no owner the behaviour keeps its default fields, so clip stays null and
            // initShot never gets past its first check.
            if (!owner)
            {
                return playable;
            }

            MAnimationShotPlayable behaviour = playable.GetBehaviour();
            behaviour.root = owner;
            behaviour.isRes = ZalnoRel.MCutSceneHelper.IsRes;
            behaviour.clip = clip;

            return playable;
        }
    }
}
