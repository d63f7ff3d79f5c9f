/*
 * Moves a shadow point along a timeline clip. MShadowShot copies the owner and the start/end
 * positions into the behaviour. Each frame, the point is lerped by elapsed time over clip length.
 * When MCutSceneHelper.IsRes is true, the point goes to an MDepthMapShadow found on the owner's
 * "ShadowCamera" child. Otherwise it is published on the MCutSceneMgr singleton, with a running
 * flag set each frame and cleared on pause.
 */
using ZalnoRel;
using MoonCommonLib;
using UnityEngine;
using UnityEngine.Playables;

namespace Ro.Timeline
{
    internal sealed class MShadowShotPlayable : PlayableBehaviour
    {
        public GameObject owner;

        public Vector3 posStart;
        public Vector3 posEnd;

        private float _cntTime = 0;
        private Vector3 _shadowPoint;

        private MDepthMapShadow shadowCam;

        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            base.OnBehaviourPlay(playable, info);
            _cntTime = 0;
            if (MCutSceneHelper.IsRes)
            {
                if (!shadowCam)
                {
                    // The child lookup result is cached; PrepareFrame repeats the lookup only
                    // while the cache is empty, for example after a pause clears it.
                    shadowCam = owner.transform.Find("ShadowCamera").GetComponent<MDepthMapShadow>();
                }
                if (shadowCam)
                {
                    shadowCam.InitShadowCamera();
                }
            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            base.PrepareFrame(playable, info);
            _cntTime += info.deltaTime;
            var duration = (float)playable.GetDuration();
            float t = _cntTime / duration;
            // Vector3.Lerp clamps t, so the point stays at posEnd once elapsed time passes the
            // clip duration.
            _shadowPoint = Vector3.Lerp(posStart, posEnd, t);

            if (MCutSceneHelper.IsRes)
            {
                if (!shadowCam)
                {
                    shadowCam = owner.transform.Find("ShadowCamera").GetComponent<MDepthMapShadow>();
                }
                if (shadowCam)
                {
                    shadowCam.SetShadowCamPos(_shadowPoint);
                    // The owner is added to the shadow camera's buffer on every frame, along with
                    // the position update.
                    shadowCam.AddUnitToBuffer(owner);
                }
            }
            else
            {
                MSingleton<MCutSceneMgr>.singleton.IsShadowShotRuning = true;
                MSingleton<MCutSceneMgr>.singleton.ShadowPoint = _shadowPoint;
            }
            
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            base.OnBehaviourPause(playable, info);
            if (MCutSceneHelper.IsRes)
            {
                // Clearing the cache makes the next play look up the shadow camera again.
                shadowCam = null;
            }
            else
            {
                MSingleton<MCutSceneMgr>.singleton.IsShadowShotRuning = false;
            }
        }
    }

    public sealed class MShadowShot : PlayableAsset
    {
        public Vector3 posStart;
        public Vector3 posEnd;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var playable = ScriptPlayable<MShadowShotPlayable>.Create(graph);
            // Without an owner, owner and positions stay unset on the behaviour.
            if (!owner)
                return playable;
            var shot = playable.GetBehaviour();
            shot.owner = owner;
            shot.posStart = posStart;
            shot.posEnd = posEnd;
            return playable;
        }
    }
}
