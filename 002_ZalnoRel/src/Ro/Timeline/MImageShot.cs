/*
 * Timeline clip that shows a cutscene image by id for its duration. When the helper interface is
 * found, the behaviour activates the image on play, updates it each frame with the clip time, and
 * hides it on pause. Otherwise it fires MEvent_NotifyCutsceneImageShot globally, with the id and
 * parameters on play and with null parameters on pause. Ids of 0 or below do nothing on play or
 * pause.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;
using ZalnoRel;
using MoonCommonLib;

namespace Ro.Timeline
{
    public sealed class MImageShot : PlayableAsset
    {
        public int                      ID      ;
        public MCutSceneImageTrackInitParams Params  ;

        public override Playable CreatePlayable(PlayableGraph graph, GameObject owner)
        {
            var Image = ScriptPlayable<MImageShotPlayable>.Create(graph);

            var Ins = Image.GetBehaviour();

            Ins.ID      = ID       ;
            Ins.Params  = Params   ;

            return Image;
        }
    }

    sealed class MImageShotPlayable : PlayableBehaviour
    {
        public int                      ID     = -1    ;

        public MCutSceneImageTrackInitParams Params  ;
        ICutSceneShotHelper             _proxy  ;
        public override void OnBehaviourPlay(Playable playable, FrameData info)
        {
            _proxy = MInterfaceMgr.singleton.GetInterface<ICutSceneShotHelper>(MCommonFunctions.GetHash("MCutSceneShotHelper"));
            

            if (ID <= 0)
                return;

            if (_proxy != null)
            {
                // Params may be null, in which case null is passed; otherwise its inner array is
                // passed as is.
                _proxy.ActiveImageById(ID, Params?.Params);
            }
            else
            {
                MEventMgr.singleton.FireGlobalEvent(
                    MEventType.MEvent_NotifyCutsceneImageShot,
                    MCommonEventArgs<int, MCutSceneImageTrackInitParam[]>.Get(ID, Params?.Params)
                );

            }
        }

        public override void PrepareFrame(Playable playable, FrameData info)
        {
            if (_proxy != null)
            {
                // Runs even when ID is 0 or below, since only play and pause check the id.
                _proxy.UpdateImageById(ID, (float)(playable.GetTime()));
            }
        }

        public override void OnBehaviourPause(Playable playable, FrameData info)
        {
            if (ID <= 0)
                return;
            if (_proxy != null)
            {
                _proxy.HideImageById(ID);
                // _proxy is cleared only on this path; on the event path it is already null.
                _proxy = null;
            }
            else
            {
                // Pause sends the same event type as play, told apart by the null parameter array.
                MEventMgr.singleton.FireGlobalEvent(
                   MEventType.MEvent_NotifyCutsceneImageShot,
                   MCommonEventArgs<int, MCutSceneImageTrackInitParam[]>.Get(ID, null)
               );
            }
        }
    }
}
